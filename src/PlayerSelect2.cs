/*
 * Drives a four-option selection screen from one integer saved under the PlayerPrefs key
 * "selectedplayer", covering values 5 to 8. Each PlayerN component's Enable writes its own number
 * and saves it. On every frame, Buttons2 reads that value to relabel and lock the chosen button,
 * and each PlayerN reads it to fade its own Image. The components never reference each other, so
 * the stored value is their only shared state and a change shows on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Buttons2 : MonoBehaviour {
	public Text buttontext1;
	public Button button1;
	public Text buttontext2;
	public Button button2;
	public Text buttontext3;
	public Button button3;
	public Text buttontext4;
	public Button button4;

	/// <summary>
	/// The chosen button is labelled "Selected" and disabled, and the other three get their names
	/// back and are re-enabled. Only one check can match the single value. Any other value, such as
	/// 0 from GetInt when the key was never set, leaves labels and states as they last were.
	/// </summary>
	public virtual void Update () 
	{
		if (PlayerPrefs.GetInt ("selectedplayer") == 5) {
			buttontext1.text = "Selected";
			button1.interactable = false;

			buttontext2.text = "Ball";
			button2.interactable = true;
			buttontext3.text = "Bin";
			button3.interactable = true;
			buttontext4.text = "Sunrays";
			button4.interactable = true;
		}
		if (PlayerPrefs.GetInt ("selectedplayer") == 6) {
			buttontext2.text = "Selected";
			button2.interactable = false;

			buttontext1.text = "Yin Yang";
			button1.interactable = true;
			buttontext3.text = "Bin";
			button3.interactable = true;
			buttontext4.text = "Sunrays";
			button4.interactable = true;
		}
		if (PlayerPrefs.GetInt ("selectedplayer") == 7) {
			buttontext3.text = "Selected";
			button3.interactable = false;

			buttontext1.text = "Yin Yang";
			button1.interactable = true;
			buttontext2.text = "Ball";
			button2.interactable = true;
			buttontext4.text = "Sunrays";
			button4.interactable = true;
		}
		if (PlayerPrefs.GetInt ("selectedplayer") == 8) {
			buttontext4.text = "Selected";
			button4.interactable = false;

			buttontext1.text = "Yin Yang";
			button1.interactable = true;
			buttontext2.text = "Ball";
			button2.interactable = true;
			buttontext3.text = "Bin";
			button3.interactable = true;
		}
	}

	public virtual void Main () {}
}

[System.Serializable]
public class Player5 : MonoBehaviour {
	/// <summary>
	/// Fades this Image's alpha toward 1 while 5 is stored and toward 0.2 otherwise, covering a
	/// fraction Time.deltaTime * 3 of the remaining gap each frame. At 60 fps that is about 0.05,
	/// taking alpha from 0.2 to 0.24 on the first frame. Mathf.Lerp clamps the fraction at 1, so a
	/// frame longer than a third of a second snaps to the target.
	/// </summary>
	public virtual void Update () 
	{
		if (PlayerPrefs.GetInt ("selectedplayer") == 5) {
			float num = Mathf.Lerp (((Graphic) ((Image) GetComponent (typeof(Image)))).color.a, 1, Time.deltaTime * 3);
			// Color is a struct, so the alpha is set on a copy and the whole color is assigned
			// back; setting .a on the property directly would not compile.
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
	/// Stores 5 as the choice and calls Save so it reaches disk now rather than only at quit.
	/// </summary>
	public virtual void Enable () {
		PlayerPrefs.SetInt ("selectedplayer", 5);
		PlayerPrefs.Save();
	}

	public virtual void Main () {}
}

[System.Serializable]
public class Player6 : MonoBehaviour {
	/// <summary>
	/// Same fade as Player5, keyed to 6.
	/// </summary>
	public virtual void Update () 
	{
		if (PlayerPrefs.GetInt ("selectedplayer") == 6) {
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
	/// Stores 6 and saves at once.
	/// </summary>
	public virtual void Enable () {
		PlayerPrefs.SetInt ("selectedplayer", 6);
		PlayerPrefs.Save();
	}

	public virtual void Main () {}
}

[System.Serializable]
public class Player7 : MonoBehaviour {
	/// <summary>
	/// Same fade as Player5, keyed to 7.
	/// </summary>
	public virtual void Update () 
	{
		if (PlayerPrefs.GetInt ("selectedplayer") == 7) {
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
	/// Stores 7 and saves at once.
	/// </summary>
	public virtual void Enable () {
		PlayerPrefs.SetInt ("selectedplayer", 7);
		PlayerPrefs.Save();
	}

	public virtual void Main () {}
}

[System.Serializable]
public class Player8 : MonoBehaviour {
	/// <summary>
	/// Same fade as Player5, keyed to 8.
	/// </summary>
	public virtual void Update () 
	{
		if (PlayerPrefs.GetInt ("selectedplayer") == 8) {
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
	/// Stores 8 and saves at once.
	/// </summary>
	public virtual void Enable () {
		PlayerPrefs.SetInt ("selectedplayer", 8);
		PlayerPrefs.Save();
	}

	public virtual void Main () {}
}
