/*
 * Fades this Image toward full opacity while "selectedplayer" is 17 and toward 0.2 otherwise.
 * Enable stores 17, which this and the other components react to next frame.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player17 : MonoBehaviour {
	public virtual void Update () {
		if(PlayerPrefs.GetInt("selectedplayer") == 17){
			// Each frame closes 3 times deltaTime of the gap, so at 60 fps an alpha of 0.2 rises
			// to about 0.24.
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
		PlayerPrefs.SetInt("selectedplayer",17);
		PlayerPrefs.Save();
		
	}
}
