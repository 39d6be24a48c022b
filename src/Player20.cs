/*
 * Fades this Image to full alpha when "selectedplayer" is 20 and to 0.2 otherwise. Enable stores
 * 20.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player20 : MonoBehaviour {
	public virtual void Update () {
		if(PlayerPrefs.GetInt("selectedplayer") == 20){
			// The gap shrinks by a factor of 1 - 3*deltaTime each frame, so alpha nears 1 but
			// never quite reaches it.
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
		PlayerPrefs.SetInt("selectedplayer",20);
		PlayerPrefs.Save();
		
	}


}
