/*
 * Dims or brightens this Image each frame depending on whether "selectedplayer" equals 18. Enable
 * writes 18 and saves it.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player18 : MonoBehaviour {
	public virtual void Update () {
		if(PlayerPrefs.GetInt("selectedplayer") == 18){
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
		// Save writes the preferences to disk, so the selection survives a restart.
		PlayerPrefs.SetInt("selectedplayer",18);
		PlayerPrefs.Save();
		
	}


}
