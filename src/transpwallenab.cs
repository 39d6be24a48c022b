/*
 * Turns on the sibling transpwall once the player's scoress goes above 200. Nothing here turns it
 * off again, so the blinking stays on for the rest of the object's life.
 */
using System;
using UnityEngine;

[Serializable]
public class transpwallenab : MonoBehaviour {
	public	GameObject	player;
	public	playerscript	plscript;
	public	transpwall	script;
	public transpwallenab()
	{
	}

	public virtual void Awake()
	{
		player	= GameObject.Find("player");
		plscript	= (playerscript)player.GetComponent(typeof(playerscript));
		// Requires transpwall on the same object. If that component starts disabled, its Start
		// coroutine only runs once this enables it.
		script	= (transpwall)this.gameObject.GetComponent(typeof(transpwall));
	}

	public virtual void Update()
	{
		if (plscript.scoress > 200) {
			script.enabled	= true;
		}
	}
}
