/*
 * Each frame, sets a particle system's start size to two thirds of the player's x scale, with the
 * player found by name.
 */
using UnityEngine;

public class mlg : MonoBehaviour {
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
		size.startSize = player.transform.localScale.x / 1.5f;
	}

	public virtual void Main ()
	{
	}
}
