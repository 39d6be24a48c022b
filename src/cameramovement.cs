/*
 * Each frame, moves this camera to the player's x and to 2.3 units above the player's y, with z
 * fixed at -10.
 */
using System;
using UnityEngine;

[Serializable]
public class cameramovement : MonoBehaviour {
	public	GameObject	playerobj;
	[HideInInspector]
	public	float	playerposx;
	[HideInInspector]
	public	float	playerposy;
	public cameramovement()
	{
	}

	public virtual void Update()
	{
		playerposx	= playerobj.transform.position.x;
		playerposy	= playerobj.transform.position.y + 2.3f;
		this.transform.position	= new Vector3(playerposx, playerposy, -10);
	}
}
