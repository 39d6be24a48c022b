/*
 * Relabels and locks four UI buttons every frame from the saved "selectedplayer" integer. For 17
 * through 20, the matching button reads "Selected" and is disabled, and the other three get their
 * names back and are enabled. Any other value leaves the buttons untouched, including the 0 that
 * GetInt returns when the key is absent.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Buttons5 : MonoBehaviour {
	public Text buttontext1;
	public Button button1;
	public Text buttontext2;
	public Button button2;
	public Text buttontext3;
	public Button button3;
	public Text buttontext4;
	public Button button4;

	/// <summary>
	/// A change written by a Player component's Enable shows here on the next frame. One read value
	/// can match at most one of the four cases.
	/// </summary>
	public virtual void Update () {
		// Value 17 is the one Player17.Enable writes. Button1's name text is restored only when
		// another case in 18 to 20 runs.
		if(PlayerPrefs.GetInt("selectedplayer") == 17){
			buttontext1.text = "Selected";
			button1.interactable = false;
			
			
			buttontext2.text = "Dr.Savage";
			button2.interactable = true;
			
			
			buttontext3.text = "Orange";
			button3.interactable = true;
			
			buttontext4.text = "Peace";
			button4.interactable = true;
		}
		
		if(PlayerPrefs.GetInt("selectedplayer") == 18){
			buttontext2.text = "Selected";
			button2.interactable = false;
			
			
			buttontext1.text = "Candy";
			button1.interactable = true;
			
			
			buttontext3.text = "Orange";
			button3.interactable = true;
			
			buttontext4.text = "Peace";
			button4.interactable = true;
		}
				
		if(PlayerPrefs.GetInt("selectedplayer") == 19){
			buttontext3.text = "Selected";
			button3.interactable = false;
			
			
			buttontext1.text = "Candy";
			button1.interactable = true;
			
			
			buttontext2.text = "Dr.Savage";
			button2.interactable = true;
			
			buttontext4.text = "Peace";
			button4.interactable = true;
		}
		if(PlayerPrefs.GetInt("selectedplayer") == 20) {
			buttontext4.text = "Selected";
			button4.interactable = false;
			
			
			buttontext1.text = "Candy";
			button1.interactable = true;
			
			
			buttontext2.text = "Dr.Savage";
			button2.interactable = true;
			
			buttontext3.text = "Orange";
			button3.interactable = true;
		}
	}
}
