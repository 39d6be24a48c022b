using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player9 : MonoBehaviour
	{
		//this is the nun character tracking script
		public virtual void Update ()
		{
			//this is a math of the image transparency, lerps the character image to full opacity if it is selected and below if it is not
			if(PlayerPrefs.GetInt("selectedplayer") == 9){
				// Alpha eases toward 1. For example, from 0.2 at 60 fps it rises to 0.24 in one
				// frame, since 0.2 + (1 - 0.2) × 0.05 = 0.24.
				var alpha0 = Mathf.Lerp(GetComponent<Image>().color.a, 1, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha0;
				// The copy must be written back; only then does the change take effect.
				GetComponent<Image>().color = color0;
			}
			else{
				// The resting alpha for unselected portraits is 0.2, not 0.
				var alpha1 = Mathf.Lerp(GetComponent<Image>().color.a, 0.2f, Time.deltaTime * 3);
				var color0 = GetComponent<Image>().color; 
				color0.a = alpha1;
				GetComponent<Image>().color = color0;
			}
		}
	
	
		//this is activated by pressing the button. The number of the character set in PlayerPrefs is used to carry info to the Gameplay screen and determine which character to use
		public virtual void Enable ()
		{
			PlayerPrefs.SetInt("selectedplayer", 9);
			PlayerPrefs.Save();
		}
		
		public virtual void Main ()
		{
		
		}
	}
