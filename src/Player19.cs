/*
 * Brightens this Image while "selectedplayer" is 19 and dims it toward 0.2 otherwise. Enable sets
 * the value to 19.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Player19 : MonoBehaviour {
	public virtual void Update () {
		if(PlayerPrefs.GetInt("selectedplayer") == 19){
			float alpha = Mathf.Lerp(GetComponent<Image>().color.a,1f,Time.deltaTime* 3);
			Color col = GetComponent<Image>().color;
			col.a = alpha;
			GetComponent<Image>().color = col;
		}else{
			// Lerp clamps t to 1, so a frame longer than a third of a second jumps straight to
			// 0.2.
			float alpha2 = Mathf.Lerp(GetComponent<Image>().color.a,0.2f,Time.deltaTime* 3);
			Color col2 = GetComponent<Image>().color;
			col2.a = alpha2;
			GetComponent<Image>().color = col2;
		}
	}

	public virtual void Enable() {
		PlayerPrefs.SetInt("selectedplayer",19);
		PlayerPrefs.Save();
		
	}


}
