/*
 * Each frame reads the stored "selectedplayer" integer and relabels four buttons so that the
 * chosen one reads "Selected" and can't be clicked, while the other three show their colour names
 * and stay clickable. Values 0 and 1 give the same layout. Any other value matches no branch and
 * leaves the buttons as they were.
 */
using UnityEngine;
using UnityEngine.UI;

public class Buttons : MonoBehaviour {

	public Text buttontext1;
	public Button button1;
	public Text buttontext2;
	public Button button2;
	public Text buttontext3;
	public Button button3;
	public Text buttontext4;
	public Button button4;
	// Update is called once per frame
	public void Update () {
		// A missing key reads as 0, so on a first run the first button already shows as selected.
		if (PlayerPrefs.GetInt ("selectedplayer") == 0) {
			buttontext1.text="Selected";
			button1.interactable=false;
			buttontext2.text="Green";
			button2.interactable=true;
			buttontext3.text="Sunset";
			button3.interactable=true;
			buttontext4.text="Purple";
			button4.interactable=true;
			
		}
		
		
		if (PlayerPrefs.GetInt ("selectedplayer") == 1) {
			buttontext1.text="Selected";
			button1.interactable=false;
			buttontext2.text="Green";
			button2.interactable=true;
			buttontext3.text="Sunset";
			button3.interactable=true;
			buttontext4.text="Purple";
			button4.interactable=true;
			
		}
		
		// Each branch rewrites all four buttons, so moving from one choice to another needs no
		// separate reset step.
		if (PlayerPrefs.GetInt ("selectedplayer") == 2) {
			buttontext2.text="Selected";
			button2.interactable=false;
			buttontext1.text="Yellow";
			button1.interactable=true;
			buttontext3.text="Sunset";
			button3.interactable=true;
			buttontext4.text="Purple";
			button4.interactable=true;
			
		}
		// The branches are separate ifs rather than else-ifs, so the stored value is read up to
		// five times per frame.
		if (PlayerPrefs.GetInt ("selectedplayer") == 3) {
			buttontext3.text="Selected";
			button3.interactable=false;
			buttontext1.text="Yellow";
			button1.interactable=true;
			buttontext2.text="Green";
			button2.interactable=true;
			buttontext4.text="Purple";
			button4.interactable=true;
		}
		if (PlayerPrefs.GetInt ("selectedplayer") == 4) {
			buttontext4.text="Selected";
			button4.interactable=false;
			buttontext1.text="Yellow";
			button1.interactable=true;
			buttontext2.text="Green";
			button2.interactable=true;
			buttontext3.text="Sunset";
			button3.interactable=true;
		}
		
		
	}
}
