using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player12 : MonoBehaviour
	{
		//this is the old lady character tracking script
		public virtual void Update ()
		{
			//this is a math of the image transparency, lerps the character image to full opacity if it is selected and below if it is not
			if(PlayerPrefs.GetInt("selectedplayer") == 12){
				// Alpha eases toward 1 by a frame-rate-scaled fraction. At 30 fps t is 0.1, so the
				// gap shrinks 10% per frame and never lands exactly on 1.
				var alpha0 = Mathf.Lerp(GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha0;
				// Assigning back is required because color0 is a struct copy.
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
			// Save writes to disk now, so the choice survives a crash or quit.
			PlayerPrefs.SetInt("selectedplayer", 12);
			PlayerPrefs.Save();
		}
		
		public virtual void Main ()
		{
		
		}
	}
