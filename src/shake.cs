/*
 * Jitters this object's position and rotation around the pose saved by Shake, with strength
 * starting at 0.1 and falling 0.002 per frame, so it stops after about 50 frames.
 */
using UnityEngine;

public class shake : MonoBehaviour {

	public Vector3  originPosition;
	public Quaternion originRotation  ;
	public float  shake_decay  ;
	public float   shake_intensity  ;


	
	// Update is called once per frame
	public void Update () {
		if (shake_intensity > 0){
			transform.position = originPosition + Random.insideUnitSphere * shake_intensity;
			// Each raw quaternion component moves by up to 0.2 times intensity, at most 0.02.
			transform.rotation = new Quaternion(
				originRotation.x + Random.Range(-shake_intensity,shake_intensity)*.2f,
				originRotation.y + Random.Range(-shake_intensity,shake_intensity)*.2f,
				originRotation.z + Random.Range(-shake_intensity,shake_intensity)*.2f,
				originRotation.w + Random.Range(-shake_intensity,shake_intensity)*.2f);
			shake_intensity -= shake_decay;
		}
	}

	public void Shake(){
		originPosition = transform.position;
		originRotation = transform.rotation;
		shake_intensity = .1f;
		shake_decay = 0.002f;
	}
}
