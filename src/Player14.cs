using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player14 : MonoBehaviour
	{
	//this is the lollipop guy character tracking script
		public virtual void Update ()
		{
			//this is a math of the image transparency, lerps the character image to full opacity if it is selected and below if it is not
			if(PlayerPrefs.GetInt("selectedplayer") == 14){
				// Lerp with a scaled deltaTime gives an ease-out toward 1. At 60 fps t is 0.05, so
				// a fade from 0.2 is roughly 95% done after about one second.
				var alpha0 = Mathf.Lerp(GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha0;
				// The value-type copy has to be reassigned for the change to apply.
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
			// Buttons4 treats 14 as its second button.
			PlayerPrefs.SetInt("selectedplayer", 14);
			PlayerPrefs.Save();
			
		}
		
		public virtual void Main ()
		{
		
		}
	}
