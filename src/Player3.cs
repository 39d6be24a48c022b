/*
 * Fades this Image toward alpha 1 only when the stored choice is 3, and toward 0.2 otherwise.
 * Enable stores 3 and saves it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player3 : MonoBehaviour {
	
	// Update is called once per frame
	public void Update () {
		if (PlayerPrefs.GetInt ("selectedplayer") == 3) {
			float val = Mathf.Lerp (GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
			Color c = GetComponent<Image>().color;
			GetComponent<Image>().color=c=new Color (c.r, c.g, c.b,val);
		} else {
			// The 0.2 target keeps unselected entries faintly visible, and the eased step avoids a
			// sudden jump.
			float val = Mathf.Lerp (GetComponent<Image>().color.a, 0.2f, Time.deltaTime * 3);
			Color c = GetComponent<Image>().color;
			GetComponent<Image>().color=c=new Color (c.r, c.g, c.b , val);
		}
		
	}
	public void Enable () {
		
		
		PlayerPrefs.SetInt ("selectedplayer",3);
		PlayerPrefs.Save ();
	}
}
