/*
 * Toggles the Sound preference between 0 and 1 on a button press. It shows cs for 0, when scoring
 * sounds play, and nosound for 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class sound : MonoBehaviour {
	public Button button;
	public Sprite nosound;
	public Sprite cs;

	public virtual void Sound ()
	{
		if (PlayerPrefs.GetInt ("Sound") == 0) {
			button.image.sprite = nosound;
			PlayerPrefs.SetInt ("Sound", 1);
		} else {
			button.image.sprite = cs;
			PlayerPrefs.SetInt ("Sound", 0);
		}
	}

	public virtual void Start ()
	{
		// Start shows the saved state, and an unset key reads as 0.
		if (PlayerPrefs.GetInt ("Sound") == 0) {
			button.image.sprite = cs;
		} else {
			button.image.sprite = nosound;
		}
	}

	public virtual void Main ()
	{
	}
}
