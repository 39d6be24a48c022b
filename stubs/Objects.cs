// Stand-in for the Unity engine: objects, components and the components that only hold values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Clones prefab trees, points references in the copy at the copied objects, and adds each
    /// created GameObject to Engine.objects, where lookups find it.
    /// </summary>
    public class Object
    {
        public virtual string name { get; set; }

        public static Object Instantiate(Object original)
        {
            GameObject prefab = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = CloneTree(prefab, null, map);
            clone.name = prefab.name + "(Clone)";
            // Fields that pointed into the prefab point into the clone.
            foreach (Object copy in map.Values)
            {
                for (Type t = copy.GetType(); t != typeof(Object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        Object value = f.GetValue(copy) as Object;
                        if (value != null && map.ContainsKey(value)) f.SetValue(copy, map[value]);
                    }
            }
            List<GameObject> objects = map.Values.OfType<GameObject>().ToList();
            Engine.objects.AddRange(objects);
            foreach (GameObject go in objects) Engine.Awake(go);
            return original is GameObject ? clone : map[original];
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = (GameObject)source.MemberwiseClone();
            go.components = new List<Component>();
            map[source] = go;
            foreach (Component c in source.components)
            {
                Component copy = (Component)c.MemberwiseClone();
                map[c] = copy;
                go.components.Add(copy);
            }
            go.transform.children = new List<Transform>();
            go.transform.parentTransform = parent;
            if (parent != null) parent.children.Add(go.transform);
            foreach (Transform child in source.transform.children) CloneTree(child.gameObject, go.transform, map);
            return go;
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        public string tag = "Untagged";

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            Transform t = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            t.gameObject = this;
            this.components.Add(t);
            foreach (Type type in components)
                if (type != typeof(RectTransform) && type != typeof(Transform)) AddComponent(type);
            Engine.objects.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        /// <summary>
        /// Unity's Find skips inactive objects and reads a '/' in the name as a hierarchy path;
        /// this one returns the first object in Engine.objects whose name matches exactly.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// In Unity, changing enabled calls OnEnable or OnDisable; this plain field calls nothing
        /// when assigned.
        /// </summary>
        public bool enabled = true;
    }

    public class HideInInspector : Attribute { }

    public class Sprite : Object { }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
        public Sprite sprite;
    }

    public class MeshRenderer : Renderer { }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class ParticleSystem : Component
    {
        public float startSize = 1;
        public float gravityModifier;
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// Unity plays the source's clip; this only prints the object's name, which tests capture
        /// from the console.
        /// </summary>
        public void Play() { Console.WriteLine("sound: " + name); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }
}
