/*
 * Spins this object around z at 200 degrees per second.
 */
using UnityEngine;

public class lollipop : MonoBehaviour {
	public virtual void Update ()
	{
		transform.Rotate (0, 0, Time.deltaTime * 200);
	}

	public virtual void Main ()
	{
	}
}
