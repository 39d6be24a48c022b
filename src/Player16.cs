using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player16 : MonoBehaviour
	{
		//this is the robot guy character tracking script
		public virtual void Update ()
		{
			//this is a math of the image transparency, lerps the character image to full opacity if it is selected and below if it is not
			if(PlayerPrefs.GetInt("selectedplayer") == 16){
				// At 60 fps t is 0.05, so each frame alpha covers 5% of the remaining distance to
				// 1 and only ever gets close to it.
				var alpha0 = Mathf.Lerp(GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha0;
				// Assigning back is needed because Color is copied by value.
				GetComponent<Image>().color = color0;
			}
			else{
				// A missing key reads as 0, so this portrait dims.
				var alpha1 = Mathf.Lerp(GetComponent<Image>().color.a, 0.2f, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha1;
				GetComponent<Image>().color = color0;
			}
		}
	
	
		//this is activated by pressing the button. The number of the character set in PlayerPrefs is used to carry info to the Gameplay screen and determine which character to use
		public virtual void Enable ()
		{
			// Buttons4 treats 16 as its fourth button.
			PlayerPrefs.SetInt("selectedplayer", 16);
			PlayerPrefs.Save();
			
		}
		
		public virtual void Main ()
		{
		
		}
	}
