using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player15 : MonoBehaviour
	{
//this is the beer lady character tracking script
		public virtual void Update ()
		{
			//this is a math of the image transparency, lerps the character image to full opacity if it is selected and below if it is not
			if(PlayerPrefs.GetInt("selectedplayer") == 15){
				// Alpha approaches 1 by a fixed fraction per frame. If one frame lasts longer than
				// a third of a second, t exceeds 1, is clamped, and the fade completes at once.
				var alpha0 = Mathf.Lerp(GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha0;
				// color0 is a struct copy; writing it back applies the edit.
				GetComponent<Image>().color = color0;
			}
			else{
				var alpha1 = Mathf.Lerp(GetComponent<Image>().color.a, 0.2f, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha1;
				GetComponent<Image>().color = color0;
			}
		}
	
	
		//this is activated by pressing the button. The number of the character set in PlayerPrefs is used to carry info to the Gameplay screen and determine which character to use
		public virtual void Enable ()
		{
			// Buttons4 treats 15 as its third button.
			PlayerPrefs.SetInt("selectedplayer", 15);
			PlayerPrefs.Save();
			
		}
		
		public virtual void Main ()
		{
		
		}
	}
