/*
 * Each frame, slides a pause menu and a background in or out according to movement. Play resumes
 * after a three-second countdown.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class resumebutt : MonoBehaviour {
	public bool movement;
	public GameObject background;
	public Slider slider;
	public playerscript playersc;
	public Button pausbutton;
	public CountdownTimer countd;
	public pausebutt pausesc;
	public GameObject pausemenu;
	public Text streak;
	public MeshRenderer countdR;

	public virtual void Goon ()
	{
		StartCoroutine (Resume ());
	}

	public virtual void Comein ()
	{
		movement = true;
	}

	public virtual void Update ()
	{
		RectTransform menuRect = (RectTransform)pausemenu.GetComponent (typeof (RectTransform));
		if (movement) {
			Vector2 m = menuRect.anchoredPosition;
			// Each frame covers deltaTime*5 of the remaining gap, so at 60 fps it moves about 8%
			// of the way toward 0.
			m.x = Mathf.Lerp (m.x, 0, Time.deltaTime * 5);
			menuRect.anchoredPosition = m;
			var v = Mathf.Lerp (background.transform.position.x, 0, Time.deltaTime * 5);
			Vector3 v_y = background.transform.position;
			v_y.x = v;
			background.transform.position = v_y;
		} else {
			Vector2 m = menuRect.anchoredPosition;
			// Hides the menu at x -350 and the background at x -6, using the same easing.
			m.x = Mathf.Lerp (m.x, -350, Time.deltaTime * 5);
			menuRect.anchoredPosition = m;
			var z = Mathf.Lerp (background.transform.position.x, -6, Time.deltaTime * 5);
			Vector3 z_y = background.transform.position;
			z_y.x = z;
			background.transform.position = z_y;
		}
	}

	public virtual IEnumerator Resume ()
	{
		movement = false;
		var a = 1;
		// Makes the countdown renderer fully opaque before its countdown coroutine starts.
		var i = (Color)countdR.material.color;
		i.a = a;
		countdR.material.color = i;
		StartCoroutine (countd.Countdown ());
		// Controls stay locked for three seconds. Then enabler, slider, paused state, pause button
		// and streak are all restored.
		yield return new WaitForSeconds (3);
		playersc.enabler = true;
		slider.interactable = true;
		pausesc.paused = false;
		pausbutton.interactable = true;
		streak.enabled = true;
	}

	public virtual void Main ()
	{
	}
}
