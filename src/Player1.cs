/*
 * Fades this Image toward alpha 1 while the stored choice is 0 or 1, and toward 0.2 otherwise.
 * Enable stores 1, which the Player and Buttons scripts read on later frames.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player1 : MonoBehaviour {
	
	// Update is called once per frame
	public void Update () {
		if (PlayerPrefs.GetInt ("selectedplayer") == 1 || PlayerPrefs.GetInt ("selectedplayer") == 0) {
			// Each frame closes deltaTime*3 of the remaining alpha gap; at 60 fps that is 5%.
			float val = Mathf.Lerp (GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
			Color c = GetComponent<Image>().color;
			GetComponent<Image>().color=c=new Color (c.r, c.g, c.b,val);
		} else {
			float val = Mathf.Lerp (GetComponent<Image>().color.a, 0.2f, Time.deltaTime * 3);
			Color c = GetComponent<Image>().color;
			GetComponent<Image>().color=c=new Color (c.r, c.g, c.b , val);
		}
		
		
	}
	public void Enable () {
		
		
		PlayerPrefs.SetInt ("selectedplayer",1);
		PlayerPrefs.Save ();
	}
}
