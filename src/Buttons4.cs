/*
 * Each frame, reads "selectedplayer" from PlayerPrefs and, for values 13 to 16, labels the
 * matching button of the four "Selected" and disables it, while restoring the other three labels
 * and enabling those buttons. Other values leave the buttons as they were.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Buttons4 : MonoBehaviour
	{
	/// <summary>
	/// Each label is paired by number with its button, because a button's label is rewritten
	/// whenever it is enabled again.
	/// </summary>
	public Text buttontext1;
	public Button button1;
	public Text buttontext2;
	public Button button2;
	public Text buttontext3;
	public Button button3;
	public Text buttontext4;
	public Button button4;
		//this is the script for the golfer's tracking
		public virtual void Update ()
		{
			// A missing key reads as 0, so no branch runs and the buttons keep their editor state.
			if(PlayerPrefs.GetInt("selectedplayer") == 13){
				buttontext1.text = "Selected";
				button1.interactable = false;
				buttontext2.text = "Beer";
				button2.interactable = true;
				buttontext3.text = "Darts";
				button3.interactable = true;
				buttontext4.text = "Danger";
				button4.interactable = true;
			}
			
			if(PlayerPrefs.GetInt("selectedplayer") == 14){
				buttontext2.text = "Selected";
				button2.interactable = false;
				buttontext1.text = "Lollipop";
				button1.interactable = true;
				buttontext3.text = "Darts";
				button3.interactable = true;
				buttontext4.text = "Danger";
				button4.interactable = true;
			}
			
			if(PlayerPrefs.GetInt("selectedplayer") == 15){
				buttontext3.text = "Selected";
				button3.interactable = false;
				buttontext1.text = "Lollipop";
				button1.interactable = true;
				buttontext2.text = "Beer";
				button2.interactable = true;
				buttontext4.text = "Danger";
				button4.interactable = true;
			}
			
			// 16 is the last value handled, so the values 9, 11 and 12 change nothing here.
			if(PlayerPrefs.GetInt("selectedplayer") == 16){
				buttontext4.text = "Selected";
				button4.interactable = false;
				buttontext1.text = "Lollipop";
				button1.interactable = true;
				buttontext2.text = "Beer";
				button2.interactable = true;
				buttontext3.text = "Darts";
				button3.interactable = true;
			}
		}
		
		public virtual void Main ()
		{
		
		}
	}
