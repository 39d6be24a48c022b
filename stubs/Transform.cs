// Stand-in for the Unity engine: transforms (a child moves and scales with its parent) and 2D box colliders.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Chains position and scale through parent transforms and tests 2D boxes for overlap; unlike
    /// Unity, rotation is stored and updated but never enters position, lossyScale or the box test,
    /// so a rotated parent moves no child.
    /// </summary>
    public class Transform : Component
    {
        internal Vector3 localPosition;
        internal Vector3 scale = new Vector3(1, 1, 1);
        internal Transform parentTransform;
        internal List<Transform> children = new List<Transform>();
        public Quaternion rotation = Quaternion.identity;

        public Transform GetChild(int index) { return children[index]; }

        public Vector3 localScale { get { return scale; } set { scale = value; } }

        public Vector3 lossyScale
        {
            get
            {
                if (parentTransform == null) return scale;
                Vector3 p = parentTransform.lossyScale;
                return new Vector3(p.x * scale.x, p.y * scale.y, p.z * scale.z);
            }
        }

        public Vector3 position
        {
            get
            {
                if (parentTransform == null) return localPosition;
                Vector3 p = parentTransform.position, s = parentTransform.lossyScale;
                return new Vector3(p.x + s.x * localPosition.x, p.y + s.y * localPosition.y, p.z + s.z * localPosition.z);
            }
            set
            {
                if (parentTransform == null) { localPosition = value; return; }
                Vector3 p = parentTransform.position, s = parentTransform.lossyScale;
                localPosition = new Vector3(Local(value.x, p.x, s.x), Local(value.y, p.y, s.y), Local(value.z, p.z, s.z));
            }
        }

        static float Local(float world, float parent, float scale) { return scale == 0 ? 0 : (world - parent) / scale; }

        // Setting the parent keeps the world position.
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
                position = world;
            }
        }

        public void Translate(float x, float y, float z)
        {
            Vector3 p = position;
            position = new Vector3(p.x + x, p.y + y, p.z + z);
        }

        public void Rotate(float x, float y, float z) { rotation = rotation * Quaternion.Euler(x, y, z); }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get { return localPosition; } set { localPosition = new Vector3(value.x, value.y, localPosition.z); } }
    }

    // A box: size times the object's world scale, centred on its position.
    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);
        public bool isTrigger;

        internal bool Overlaps(Collider2D other)
        {
            Vector3 a = transform.position, b = other.transform.position, sa = transform.lossyScale, sb = other.transform.lossyScale;
            return System.Math.Abs(a.x - b.x) * 2 < System.Math.Abs(size.x * sa.x) + System.Math.Abs(other.size.x * sb.x)
                && System.Math.Abs(a.y - b.y) * 2 < System.Math.Abs(size.y * sa.y) + System.Math.Abs(other.size.y * sb.y);
        }
    }

    public class Collision2D
    {
        public Collider2D collider { get; internal set; }
    }
}
