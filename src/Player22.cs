/*
 * Brightens this Image to full alpha while the stored "selectedplayer" value is 22, and dims it
 * toward 0.2 otherwise. Enable writes 22, so Player23 and Player24, which read the same key, dim
 * on their next frames.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class Player22 : MonoBehaviour
{

	public void Update()
	{
        if(PlayerPrefs.GetInt("selectedplayer") == 22)
        { 
            // Each frame closes a deltaTime-scaled share of the gap to 1. For example, alpha 0.2
            // at deltaTime 0.02 closes 6% of the gap, giving 0.248.
            float alpha = Mathf.Lerp (GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
		    Color c = GetComponent<Image> ().color;
		    c.a = alpha;
		    GetComponent<Image> ().color = c;
        }
        else
        {
            float alpha = Mathf.Lerp(GetComponent<Image>().color.a, 0.2f, Time.deltaTime * 3);
            Color c = GetComponent<Image>().color;
            c.a = alpha;
            GetComponent<Image>().color = c;
        }
	}

    public  void Enable()
    {
        PlayerPrefs.SetInt("selectedplayer", 22);
        PlayerPrefs.Save ();

    }

}
