/*
 * Works the same way as Buttons5, but for the values 21 to 24. Each frame it reads
 * "selectedplayer", marks the matching button "Selected" and disables it, then restores and
 * enables the other three. A value outside 21 to 24, such as one from the 17 to 20 range or the
 * default 0, leaves all four buttons as they were.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Buttons6 : MonoBehaviour {
	public Text buttontext1;
	public Button button1;
	public Text buttontext2;
	public Button button2;
	public Text buttontext3;
	public Button button3;
	public Text buttontext4;
	public Button button4;

	public virtual void Update () {
		// Player21.Enable writes 21, so that call marks button1 here.
		if(PlayerPrefs.GetInt("selectedplayer") == 21){
			buttontext1.text = "Selected";
			button1.interactable = false;
			
			
			buttontext2.text = "MLG";
			button2.interactable = true;
			
			
			buttontext3.text = "Radiation";
			button3.interactable = true;
			
			buttontext4.text = "Doge";
			button4.interactable = true;
		}
		
		if(PlayerPrefs.GetInt("selectedplayer") == 22){
			buttontext2.text = "Selected";
			button2.interactable = false;
			
			
			buttontext1.text = "Vinyl";
			button1.interactable = true;
			
			
			buttontext3.text = "Radiation";
			button3.interactable = true;
			
			buttontext4.text = "Doge";
			button4.interactable = true;
		}
		
		if(PlayerPrefs.GetInt("selectedplayer") == 23){
			buttontext3.text = "Selected";
			button3.interactable = false;
			
			
			buttontext1.text = "Vinyl";
			button1.interactable = true;
			
			
			buttontext2.text = "MLG";
			button2.interactable = true;
			
			buttontext4.text = "Doge";
			button4.interactable = true;
		}
		// For 24, button4 is locked and the other three get their names back.
		if(PlayerPrefs.GetInt("selectedplayer") == 24) {
			buttontext4.text = "Selected";
			button4.interactable = false;
			
			
			buttontext1.text = "Vinyl";
			button1.interactable = true;
			
			
			buttontext2.text = "MLG";
			button2.interactable = true;
			
			buttontext3.text = "Radiation";
			button3.interactable = true;
		}
	}
	
	
	


}
