using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player11 : MonoBehaviour
	{
		//this is the mail character tracking script
		public virtual void Update ()
		{
			//this is a mathof the image transparency, lerps the character image to full opacity if it is selected and below if it is not
			if(PlayerPrefs.GetInt("selectedplayer") == 11){
				// At 60 fps t is 0.05, so alpha closes 5% of its remaining gap to 1 each frame.
				// Lerp clamps t at 1, so a very long frame snaps it fully.
				var alpha0 = Mathf.Lerp(GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
				// Color is a struct, so the edited copy has to be assigned back.
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha0;
				GetComponent<Image>().color = color0;
			}
			else{
				// A missing key reads as 0, so every portrait dims toward 0.2.
				var alpha1 = Mathf.Lerp(GetComponent<Image>().color.a, 0.2f, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha1;
				GetComponent<Image>().color = color0;
			}
		}
	
	
		//this is activated by pressing the button. The number of the character set in PlayerPrefs is used to carry info to the Gameplay screen and determine which character to use
		public virtual void Enable ()
		{
			PlayerPrefs.SetInt("selectedplayer", 11);
			PlayerPrefs.Save();
		}
		
		public virtual void Main ()
		{
		
		}
	}
