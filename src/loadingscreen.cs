/*
 * Runs a short intro overlay. Start flashes placeholder texts and the game-over text for 0.1 s,
 * clears them, and 0.05 s later sets enab so that Update fades this Image out. After 0.25 s more,
 * the Image is disabled.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class loadingscreen : MonoBehaviour {
	public	bool	enab;
	public	Text	streak;
	public	Text	gameover;
	public	Text	popup;
	public loadingscreen()
	{
	}

	public virtual IEnumerator Start()
	{
		streak.text	= "Streak: +x";
		this.popup.text	= "x";
		gameover.enabled	= true;
		yield return new WaitForSeconds(0.1f);
		streak.text	= string.Empty;
		this.popup.text	= string.Empty;
		gameover.enabled	= false;
		yield return new WaitForSeconds(0.05f);
		enab	= true;
		yield return new WaitForSeconds(0.25f);
		((Image)this.GetComponent(typeof(Image))).enabled	= false;
	}

	public virtual void Update()
	{
		if (enab) {
			// Lerp by deltaTime*10 closes a fraction of the gap each frame. At 60 fps that
			// fraction is about 0.17, so alpha goes from 1 to about 0.83.
			float	alpha	= Mathf.Lerp(((Image)this.GetComponent(typeof(Image))).color.a, 0, Time.deltaTime * 10);
			Color	color	= ((Image)this.GetComponent(typeof(Image))).color;
			color.a	= alpha;
			((Image)this.GetComponent(typeof(Image))).color	= color;
		}
	}
}
