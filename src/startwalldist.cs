/*
 * At Start, places this object at a random x in the range -2.8 to -2.0. Its y and z are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class startwalldist : MonoBehaviour {
	public	float distchange;
	public	float wallpos;
	public	float distance;
	public	float distance2;

	public startwalldist()
	{
	}

	public virtual void Start()
	{
		float	startx	= UnityEngine.Random.Range(-2.8f, -2.0f);
		Vector3 pos	= this.gameObject.transform.position;
		pos.x	= startx;
		this.gameObject.transform.position	= pos;
	}
}
