/*
 * Fades this Image in while "selectedplayer" equals 24 and toward 0.2 alpha otherwise. Enable
 * stores 24, which the Player22 and Player23 selectors read as a deselection.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class Player24 : MonoBehaviour
{

	public void Update()
	{
        if(PlayerPrefs.GetInt("selectedplayer") == 24)
        { 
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
        // Save writes the new selection to disk at once, rather than waiting until the application
        // quits.
        PlayerPrefs.SetInt("selectedplayer", 24);
        PlayerPrefs.Save ();
    }

}
