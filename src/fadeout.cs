/*
 * Records the finished game in PlayerPrefs (games played, running total, average score) while
 * fading the attached Image toward transparent, then hides it after 0.2 seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class fadeout : MonoBehaviour
{
	public bool enab;

	public virtual IEnumerator Start()
	{
		enab = true;
		PlayerPrefs.SetInt("Gamesplayed", PlayerPrefs.GetInt("Gamesplayed") + 1);
		PlayerPrefs.SetInt("Totalscore", PlayerPrefs.GetInt("Totalscore") + PlayerPrefs.GetInt("Score"));
		yield return new WaitForSeconds(0.2f);
		// Integer division truncates, so a total of 25 over 2 games stores 12.
		PlayerPrefs.SetInt("Avrscore", PlayerPrefs.GetInt("Totalscore") / PlayerPrefs.GetInt("Gamesplayed"));
		GetComponent<Image>().enabled = false;
	}

	public virtual void Update()
	{
		if (enab)
		{
			// Each frame moves alpha a fraction of the way to 0; at 60 fps that fraction is about
			// 0.15, so 1 becomes 0.85.
			float alpha = Mathf.Lerp(GetComponent<Image>().color.a, 0, Time.deltaTime * 9);
			Color color = GetComponent<Image>().color;
			float assignedAlpha;
			color.a = assignedAlpha = alpha;
			Color assignedColor;
			GetComponent<Image>().color = assignedColor = color;
		}
	}
}
