/*
 * When PlayerPrefs flags a new high score, shows a text and blinks it: the Start coroutine flips
 * transp every half second, and Update eases the text's alpha toward 1 or 0 to match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class newhighscore : MonoBehaviour
{
	public Text newhs;

	public bool transp;

	public int BlinkCount;

	public bool enab;

	public virtual void Awake()
	{
		// Awake runs before Start, so enab is already set when Start decides whether to blink.
		if (PlayerPrefs.GetInt("Newhs") == 1)
		{
			newhs.enabled = true;
			enab = true;
		}
	}

	public virtual IEnumerator Start()
	{
		if (enab)
		{
			BlinkCount = 0;
			// BlinkCount starts at 0 and only rises, so this condition stays true and the blinking
			// repeats.
			while (BlinkCount >= 0)
			{
				yield return new WaitForSeconds(0.5f);
				transp = true;
				yield return new WaitForSeconds(0.5f);
				transp = false;
				BlinkCount++;
			}
		}
	}

	public virtual void Update()
	{
		float fadeInAlpha;
		Color fadeInColor;
		float fadeOutAlpha;
		Color fadeOutColor;
		if (transp)
		{
			// Easing by 8 times deltaTime keeps the fade speed the same at any frame rate.
			fadeInAlpha = Mathf.Lerp(newhs.color.a, 1, Time.deltaTime * 8);
			fadeInColor = newhs.color;
			float assignedFadeInAlpha;
			fadeInColor.a = assignedFadeInAlpha = fadeInAlpha;
			Color assignedFadeInColor;
			newhs.color = assignedFadeInColor = fadeInColor;
		}
		else
		{
			fadeOutAlpha = Mathf.Lerp(newhs.color.a, 0, Time.deltaTime * 8);
			fadeOutColor = newhs.color;
			float assignedFadeOutAlpha;
			fadeOutColor.a = assignedFadeOutAlpha = fadeOutAlpha;
			Color assignedFadeOutColor;
			newhs.color = assignedFadeOutColor = fadeOutColor;
		}
	}
}
