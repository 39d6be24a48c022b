/*
 * Pauses play by turning off the player's enabler and locking the slider, the pause button and the
 * streak text, then tells the resume script to slide its menu in.
 */
using UnityEngine;
using UnityEngine.UI;

public class pausebutt : MonoBehaviour {
	public bool paused;
	public Slider slider;
	public playerscript playersc;
	public Button pausbutton;
	public Text streak;
	public taptostart tap;
	public resumebutt resumesc;

	public virtual void Pause ()
	{
		// Does nothing unless enabler is on and the game is not already paused.
		if ((playersc.enabler && !paused)) {
			tap.nopause = false;
			pausbutton.interactable = false;
			playersc.enabler = false;
			paused = true;
			slider.interactable = false;
			streak.enabled = false;
		}
	}

	public virtual void Update ()
	{
		bool a = true;
		// Escape and an app pause both pause only while the pause button is still interactable.
		if (pausbutton.interactable == a && Input.GetKeyDown (KeyCode.Escape)) {
			Pause ();
			resumesc.Comein ();
		}
	}

	public virtual void OnApplicationPause ()
	{
		bool a = true;
		if (pausbutton.interactable == a) {
			Pause ();
			resumesc.Comein ();
		}
	}

	public virtual void Main ()
	{
	}
}
