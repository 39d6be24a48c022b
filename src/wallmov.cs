/*
 * Moves this object back and forth along x at 1 unit per second. It bounces between -2.88 and
 * -2.0, and only moves while both the looper's wallmovement flag and the player's enabler flag are
 * true.
 */
using System;
using UnityEngine;

[Serializable]
public class wallmov : MonoBehaviour {
	public	float	direction;
	public	looperscript	loopersc;
	public	playerscript	plsc;
	public wallmov()
	{
		direction	= -1;
	}

	public virtual void Update()
	{
		if (loopersc.wallmovement && plsc.enabler) {
			this.transform.Translate(Time.deltaTime * direction, 0.0f, 0.0f);
			// Below -2.88 the object is sent rightward, and above -2.0 it is sent leftward. A
			// frame can overshoot slightly before the direction flips.
			if (!(this.transform.position.x >= -2.88f)) {
				direction	= 1;
			}
			if (!(this.transform.position.x <= -2.0f)) {
				direction	= -1;
			}
		}
	}
}
