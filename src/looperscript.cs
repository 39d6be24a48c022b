/*
 * Recycles walls that enter this trigger: the wall's parent moves up 11 units, and the wall shifts
 * sideways by a random amount. Entering a Movingwall-tagged object sets wallmovement once the
 * player's score is past 400.
 */
using UnityEngine;

public class looperscript : MonoBehaviour {
	public float distchange;
	public float wallpos;
	public float distance;
	public float distance2;
	public playerscript score;
	public bool wallmovement;

	public virtual void OnTriggerEnter2D (Collider2D other)
	{
		if (other.gameObject.name == "wall1") {
			var v = other.transform.parent.position.y + 11;
			Vector3 v_y = other.transform.parent.position;
			v_y.y = v;
			other.transform.parent.position = v_y;
			wallpos = other.transform.position.x;
			distchange = Random.Range (-.515f, .515f);
			distance = wallpos + distchange;
			distance2 = wallpos - distchange;
			// Shifts by +distchange if the result stays inside -2.95 to -1.92, and by -distchange
			// otherwise. Example: wall at -2.5 with a change of 0.3 gives -2.2, which is in range.
			if (distance > -2.95f && distance < -1.92f) {
				var v2 = other.transform.position.x + distchange;
				Vector3 v2_y = other.transform.position;
				v2_y.x = v2;
				other.transform.position = v2_y;
			} else {
				var v3 = other.transform.position.x - distchange;
				Vector3 v3_y = other.transform.position;
				v3_y.x = v3;
				other.transform.position = v3_y;
			}
		}
		if (other.gameObject.tag == "Movingwall") {
			if (score.scoress > 400) {
				wallmovement = true;
			}
		}
	}

	public virtual void Main ()
	{
	}
}
