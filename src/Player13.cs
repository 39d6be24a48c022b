using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player13 : MonoBehaviour
	{
		//this is the golfer character tracking script
		public virtual void Update ()
		{
			//this is a math of the image transparency, lerps the character image to full opacity if it is selected and below if it is not
			if(PlayerPrefs.GetInt("selectedplayer") == 13){
				// t is deltaTime × 3, so the fade speed does not depend on frame rate. At 60 fps
				// alpha moves 5% of the remaining way to 1 each frame.
				var alpha0 = Mathf.Lerp(GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha0;
				// Color is a value type, so the edit only counts once assigned back.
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
			// The same number 13 is what Buttons4 checks for.
			PlayerPrefs.SetInt("selectedplayer", 13);
			PlayerPrefs.Save();
		}
		
		public virtual void Main ()
		{
		
		}
	}
