/*
 * Makes the attached sprite blink. A coroutine alternates transp, off for 1.5 s and then on for 1
 * s, and Update eases alpha toward 1 or 0 to match. While the player's enabler flag is false, the
 * sprite is held fully opaque.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class transpwall : MonoBehaviour {
	public	GameObject	player;
	public	playerscript	plscript;
	public	bool	transp;
	[HideInInspector]
	public	int	i;

	public transpwall()
	{
	}

	public virtual void Awake()
	{
		// Requires an object named exactly "player" that carries playerscript. It is read in Awake
		// so that Update can use it right away.
		player	= GameObject.Find("player");
		plscript	= (playerscript)player.GetComponent(typeof(playerscript));
	}

	public virtual IEnumerator Start()
	{
		i	= 0;
		// i only increases, so this loop keeps cycling for as long as the component lives.
		while (i >= 0) {
			yield return new WaitForSeconds(1.5f);
			transp	= true;
			yield return new WaitForSeconds(1f);
			transp	= false;
			i++;
		}
	}

	public virtual void Update()
	{
		if (plscript.enabler) {
			if (transp) {
				// Easing by deltaTime*3 means that at 60 fps each frame closes about 5% of the
				// gap. The sprite rarely reaches exactly 1 or 0 within the 1 s and 1.5 s windows.
				float	alpha	= Mathf.Lerp(((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).color.a, 1f, Time.deltaTime * 3);
				Color	color	= ((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).color;
				color.a	= alpha;
				((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).color	= color;
			} else {
				float	alpha1	= Mathf.Lerp(((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).color.a, 0, Time.deltaTime * 3);
				Color	color	= ((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).color;
				color.a	= alpha1;
				((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).color	= color;
			}
		} else {
			// Assigning 1 snaps alpha to fully opaque, with no easing.
			int	alpha2	= 1;
			Color	color	= ((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).color;
			color.a	= alpha2;
			((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).color	= color;
		}
	}
}
