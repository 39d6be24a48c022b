/*
 * Shows whether player 23 is selected by easing this Image's alpha toward 1 or 0.2 each frame.
 * Enable makes 23 the selection for every selector reading "selectedplayer".
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class Player23 : MonoBehaviour
{

	public void Update()
	{
        if(PlayerPrefs.GetInt("selectedplayer") == 23)
        { 
            float alpha = Mathf.Lerp (GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
		    Color c = GetComponent<Image> ().color;
		    c.a = alpha;
		    GetComponent<Image> ().color = c;
        }
        else
        {
            // The key is missing until something is chosen. GetInt then returns 0, so this Image
            // starts dimming right away.
            float alpha = Mathf.Lerp(GetComponent<Image>().color.a, 0.2f, Time.deltaTime * 3);
            Color c = GetComponent<Image>().color;
            c.a = alpha;
            GetComponent<Image>().color = c;
        }
	}

    public  void Enable()
    {
        PlayerPrefs.SetInt("selectedplayer", 23);
        PlayerPrefs.Save ();
    }

}
