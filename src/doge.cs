/*
 * Each frame, sets two particle systems' start size from the player's x scale, with the player
 * found by name in Awake.
 */
using UnityEngine;

public class doge : MonoBehaviour {
	public ParticleSystem size;
	public ParticleSystem size2;
	public GameObject player;
	public playerscript playersc;

	public virtual void Awake ()
	{
		player = GameObject.Find ("player");
		playersc = (playerscript)player.GetComponent (typeof(playerscript));
	}

	public virtual void Update ()
	{
		// Example: scale 1.2 gives 1 here and 2.16 below.
		size.startSize = player.transform.localScale.x / 1.2f;
		size2.startSize = player.transform.localScale.x * 1.8f;
	}

	public virtual void Main ()
	{
	}
}
