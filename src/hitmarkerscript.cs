/*
 * Spawns a copy of marker on wake. When player 22 is selected and this object enters a scorewall
 * above it, the copy is moved to a random spot near that wall and shown for 0.1 seconds.
 */
using UnityEngine;
using System.Collections;

public class hitmarkerscript : MonoBehaviour {
	public GameObject marker;
	public GameObject hitmarker;

	public virtual void Awake ()
	{
		Instantiate (marker);
	}

	public virtual void Start ()
	{
		// Unity gives the copy a (Clone) suffix, and Start runs after Awake, so the copy already
		// exists here.
		hitmarker = (GameObject)GameObject.Find ("hitmarker(Clone)");
	}

	public virtual IEnumerator OnTriggerEnter2D (Collider2D other)
	{
		if (PlayerPrefs.GetInt ("selectedplayer") == 22 && other.gameObject.name == "scorewall") {
			if (other.transform.position.y > transform.position.y) {
				// The integer overload excludes the maximum, so x is -2, -1, 0 or 1 and never 2.
				var random = UnityEngine.Random.Range (-2, 2);
				Vector3 v = hitmarker.transform.position;
				v.x = random;
				hitmarker.transform.position = v;
				var y = UnityEngine.Random.Range (other.transform.position.y - 3, other.transform.position.y + 5);
				Vector3 v_y = hitmarker.transform.position;
				v_y.y = y;
				hitmarker.transform.position = v_y;
				((SpriteRenderer)hitmarker.GetComponent (typeof(SpriteRenderer))).enabled = true;
				yield return new WaitForSeconds (.1f);
				((SpriteRenderer)hitmarker.GetComponent (typeof(SpriteRenderer))).enabled = false;
			}
		}
	}

	public virtual void Main ()
	{
	}
}
