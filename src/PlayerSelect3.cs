/*
 * Second page of the same selection screen, covering stored values 9 to 12 under the shared
 * "selectedplayer" key. Buttons3 relabels and locks its buttons every frame from that value.
 * Player10 fades its Image and writes 10 when enabled, just as the 5-to-8 page does.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Buttons3 : MonoBehaviour {
	public Text buttontext1;
	public Button button1;
	public Text buttontext2;
	public Button button2;
	public Text buttontext3;
	public Button button3;
	public Text buttontext4;
	public Button button4;

	/// <summary>
	/// Only values 9 to 12 change anything here. While a choice from the other page is stored,
	/// these buttons keep whatever labels and interactable states they last had.
	/// </summary>
	public virtual void Update () 
	{
		if (PlayerPrefs.GetInt ("selectedplayer") == 9) {
			buttontext1.text = "Selected";
			button1.interactable = false;

			buttontext2.text = "Earth";
			button2.interactable = true;
			buttontext3.text = "Clock";
			button3.interactable = true;
			buttontext4.text = "No Entry";
			button4.interactable = true;
		}
		if (PlayerPrefs.GetInt ("selectedplayer") == 10) {
			buttontext2.text = "Selected";
			button2.interactable = false;

			buttontext1.text = "Awesome";
			button1.interactable = true;
			buttontext3.text = "Clock";
			button3.interactable = true;
			buttontext4.text = "No Entry";
			button4.interactable = true;
		}
		if (PlayerPrefs.GetInt ("selectedplayer") == 11) {
			buttontext3.text = "Selected";
			button3.interactable = false;

			buttontext1.text = "Awesome";
			button1.interactable = true;
			buttontext2.text = "Earth";
			button2.interactable = true;
			buttontext4.text = "No Entry";
			button4.interactable = true;
		}
		if (PlayerPrefs.GetInt ("selectedplayer") == 12) {
			buttontext4.text = "Selected";
			button4.interactable = false;

			buttontext1.text = "Awesome";
			button1.interactable = true;
			buttontext2.text = "Earth";
			button2.interactable = true;
			buttontext3.text = "Clock";
			button3.interactable = true;
		}
	}

	public virtual void Main () {}
}

[System.Serializable]
public class Player10 : MonoBehaviour {
	/// <summary>
	/// Moves alpha toward 1 while 10 is stored and toward 0.2 otherwise, by Time.deltaTime * 3 of
	/// the remaining gap per frame.
	/// </summary>
	public virtual void Update () 
	{
		if (PlayerPrefs.GetInt ("selectedplayer") == 10) {
			float num = Mathf.Lerp (((Graphic) ((Image) GetComponent (typeof(Image)))).color.a, 1, Time.deltaTime * 3);
			Color color = ((Graphic) ((Image) GetComponent (typeof(Image)))).color;
			color.a = num;
			((Graphic) ((Image) GetComponent (typeof(Image)))).color = color;
		} else { 
			float num = Mathf.Lerp (((Graphic) ((Image) GetComponent (typeof(Image)))).color.a, 0.2f, Time.deltaTime * 3);
			Color color = ((Graphic) ((Image) GetComponent (typeof(Image)))).color;
			color.a = num;
			((Graphic) ((Image) GetComponent (typeof(Image)))).color = color;
		}
	}

	/// <summary>
	/// Writes 10 and saves at once; Buttons3 and every component reading the key pick it up on
	/// their next Update.
	/// </summary>
	public virtual void Enable () {
		PlayerPrefs.SetInt ("selectedplayer", 10);
		PlayerPrefs.Save();
	}

	public virtual void Main () {}
}
