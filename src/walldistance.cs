/*
 * Each frame, sets this object's x to the negative of the wall's x. For example, a wall at -2.5
 * puts this object at 2.5.
 */
using System;
using UnityEngine;

[Serializable]
public class walldistance : MonoBehaviour {
	public	GameObject	wall;
	[HideInInspector]
	public	float	dist;

	public walldistance()
	{
	}

	public virtual void Update()
	{
		dist	= wall.transform.position.x * -1;
		float	dist2	= dist;
		Vector3	pos	= this.transform.position;
		pos.x	= dist2;
		this.transform.position	= pos;
	}
}
