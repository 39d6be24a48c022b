/*
 * Once at start, compares the stored counters for sets 2 to 6 against fixed targets of 10, 20, 75,
 * 50 and 50. Below its target, a set's label shows how many remain, such as "7x". At or past the
 * target, the label is cleared, a check mark is shown and the image is swapped to the unlocked
 * sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class times : MonoBehaviour {
	public Text Level2Text;
	public Text Level3Text;
	public Text Level4Text;
	public Text Level5Text;
	public Text Level6Text;
	public Text set2score;
	public Text set3score;
	public Text set4score;
	public Text set5score;
	public Text set6score;
	public Image set2image;
	public Image set3image;
	public Image set4image;
	public Image set5image;
	public Image set6image;
	public Sprite unlocked;
// Use this for initialization
	public void Start () {
		// A missing key reads as 0, so Set2 starts at "10x"; with 3 stored it shows "7x".
		if ((PlayerPrefs.GetInt("Set2") < 10))
			this.Level2Text.text= (10 - PlayerPrefs.GetInt("Set2"))+ "x";
		else {
			this.Level2Text.text = string.Empty;
			set2score.text="✔";
			set2image.sprite=unlocked;
		}



		if ((PlayerPrefs.GetInt("Set3") < 20))
			this.Level3Text.text=(20 - PlayerPrefs.GetInt("Set3"))+"x";
		else {
			this.Level3Text.text=string.Empty;
			set3score.text="✔";
			set3image.sprite=unlocked;
		}


		// Set4 needs 75, the highest target, so its countdown starts at "75x".
		if ((PlayerPrefs.GetInt("Set4") < 75))
			this.Level4Text.text= (75 - PlayerPrefs.GetInt("Set4"))+"x";
		else {
			this.Level4Text.text = string.Empty;
			set4score.text="✔";
			set4image.sprite=unlocked;
		}


		if ((PlayerPrefs.GetInt("Set5") < 50))
			this.Level5Text.text = (50 - PlayerPrefs.GetInt("Set5"))+"x";
		else {
			this.Level5Text.text = string.Empty;
			set5score.text="✔";
			set5image.sprite=unlocked;
		}


		if ((PlayerPrefs.GetInt("Set6") < 50))
			this.Level6Text.text= (50 - PlayerPrefs.GetInt("Set6"))+"x";
		else {
			this.Level6Text.text = string.Empty;
			set6score.text="✔";
			set6image.sprite=unlocked;
		}
	}
	
	public void Main () {
	
	}
}
