/*
 * Each frame, sets one particle system's start size from the player's x scale and its gravity from
 * the player script's speed.
 */
using UnityEngine;

public class flower : MonoBehaviour {
	public ParticleSystem size;
	public GameObject player;
	public playerscript playersc;

	public virtual void Awake ()
	{
		player = GameObject.Find ("player");
		playersc = (playerscript)player.GetComponent (typeof(playerscript));
	}

	public virtual void Update ()
	{
		size.startSize = player.transform.localScale.x / 2;
		// A speed of 8 gives a gravity modifier of 2.
		size.gravityModifier = playersc.speed / 4;
	}

	public virtual void Main ()
	{
	}
}
