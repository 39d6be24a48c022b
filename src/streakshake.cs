/// <summary>
/// Shakes the object around the position and rotation recorded in Start. While shake_intensity is
/// positive, each frame places the object at a random point within that radius of the origin. It
/// also nudges each raw quaternion component by up to a fifth of the intensity, then subtracts
/// shake_decay.
/// </summary>
[System.Serializable]
public class streakshake : UnityEngine.MonoBehaviour
{
    public UnityEngine.Vector3 originPosition;

    public UnityEngine.Quaternion originRotation;

    public float shake_decay;

    public float shake_intensity;

    public virtual void Update()
    {
        if (!(shake_intensity <= 0))
        {
            UnityEngine.Quaternion _quaternion;
            this.transform.position = originPosition + UnityEngine.Random.insideUnitSphere * shake_intensity;
            _quaternion = originRotation;
            this.transform.rotation = new UnityEngine.Quaternion(_quaternion.x + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * 0.2f, _quaternion.y + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * 0.2f, _quaternion.z + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * 0.2f, _quaternion.w + UnityEngine.Random.Range(-shake_intensity, shake_intensity) * 0.2f);
            shake_intensity -= shake_decay;
        }
    }

    public virtual void Start()
    {
        UnityEngine.Quaternion _quaternion2;
        UnityEngine.Quaternion _quaternion3;
        originPosition = this.transform.position;
        _quaternion2 = this.transform.rotation;
        _quaternion3 = _quaternion2;
        originRotation = _quaternion3;
        // With intensity 0.1 and decay 0, the offset stays within 0.1 units and each rotation
        // component within ±0.02 on every frame, until another script changes these fields.
        shake_intensity = 0.1f;
        shake_decay = 0;
    }
}
