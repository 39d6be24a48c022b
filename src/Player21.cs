/*
 * Brightens this Image while "selectedplayer" is 21 and fades it toward 0.2 otherwise. Enable
 * stores 21 and saves it.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player21 : MonoBehaviour {
	public virtual void Update () {
		// Only this value's fade is paired with Buttons6; the others in 17 to 20 match Buttons5.
		if(PlayerPrefs.GetInt("selectedplayer") == 21){
			float alpha = Mathf.Lerp(GetComponent<Image>().color.a,1f,Time.deltaTime* 3);
			Color col = GetComponent<Image>().color;
			col.a = alpha;
			GetComponent<Image>().color = col;
		}else{
			float alpha2 = Mathf.Lerp(GetComponent<Image>().color.a,0.2f,Time.deltaTime* 3);
			Color col2 = GetComponent<Image>().color;
			col2.a = alpha2;
			GetComponent<Image>().color = col2;
		}
	}
	
	public virtual void Enable() {
		PlayerPrefs.SetInt("selectedplayer",21);
		PlayerPrefs.Save();
		
	}


}
