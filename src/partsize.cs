/*
 * Each frame, sizes a particle system from the player's x scale and sets its gravity modifier
 * straight from the player script's speed.
 */
using UnityEngine;

public class partsize : MonoBehaviour {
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
		size.gravityModifier = playersc.speed;
	}

	public virtual void Main ()
	{
	}
}
