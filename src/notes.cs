/*
 * Each frame, sets two particle systems' start size to the player's x scale divided by 1.7, with
 * the player found by name in Awake.
 */
using UnityEngine;

public class notes : MonoBehaviour {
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
		size.startSize = player.transform.localScale.x / 1.7f;
		size2.startSize = player.transform.localScale.x / 1.7f;
	}

	public virtual void Main ()
	{
	}
}
