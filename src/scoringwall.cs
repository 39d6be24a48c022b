/*
 * Each frame, resizes and places this trigger from the wall's position. It plays its sound when
 * the player enters while Sound is 0.
 */
using UnityEngine;

public class scoringwall : MonoBehaviour {
	public GameObject wall;
	public float dist;
	public float size;
	public float size2;

	public virtual void Update ()
	{
		// Example: a wall at x -2.5 gives size -0.7, width 1.4, and a y 0.7 above the wall.
		size = wall.transform.position.x + 1.8f;
		size2 = size * -2;
		dist = wall.transform.position.y + size2 / 2;
		var v = dist;
		Vector3 v_y = transform.position;
		v_y.y = v;
		transform.position = v_y;
		var v2 = size2;
		Vector3 v2_x = transform.localScale;
		v2_x.x = v2;
		transform.localScale = v2_x;
	}

	public virtual void OnTriggerEnter2D (Collider2D other)
	{
		if (other.name == "player") {
			if (PlayerPrefs.GetInt ("Sound") == 0) {
				AudioSource a = GetComponent<AudioSource> ();
				a.Play ();
			}
		}
	}

	public virtual void Main ()
	{
	}
}
