/*
 * Animates the menu buttons and title in on load and out before a scene change. Update eases each
 * element toward targets chosen by the comein and goout flags. The three Changescene methods each
 * start a coroutine that flips those flags, resets sceneview and loads a scene. The constructor
 * sets comein, so the elements ease in from the first frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class selectbutt : MonoBehaviour {
	public Button play;
	public Button quit;
	public Button credits;
	public Text text;
	public Button stats;
	public Button select;
	public Button htp;
	public Image title;
	public Button rating;
	public Button board;
	public bool goout;
	public bool comein;


	public selectbutt ()
	{
		comein=true;
	}

	public virtual void Changescene ()
	{
		StartCoroutine (Actuallychangescene ());
	}

	public virtual void Changescenestats ()
	{
		StartCoroutine (Actuallychangescenestats ());
	}

	public virtual void Changescenecredits ()
	{
		StartCoroutine (Actuallychangescenecredits ());
	}

	public virtual IEnumerator Actuallychangescene ()
	{
		// Waits 0.05 s and switches to the exit animation, then waits 0.18 s so the elements move
		// out before the scene loads.
		yield return new WaitForSeconds (.05f);
		PlayerPrefs.SetInt ("sceneview", 0);
		comein = false;
		goout = true;
		yield return new WaitForSeconds (.18f);
		Application.LoadLevel ("select");
	}

	public virtual IEnumerator Actuallychangescenestats ()
	{
		yield return new WaitForSeconds (.05f);
		PlayerPrefs.SetInt ("sceneview", 0);
		comein = false;
		goout = true;
		yield return new WaitForSeconds (.18f);
		Application.LoadLevel ("statsscene");
	}

	public virtual IEnumerator Actuallychangescenecredits ()
	{
		yield return new WaitForSeconds (.05f);
		PlayerPrefs.SetInt ("sceneview", 0);
		comein = false;
		goout = true;
		yield return new WaitForSeconds (.18f);
		Application.LoadLevel ("credits1");
	}

	/// <summary>
	/// Moves the element's anchored x a fraction deltaTime*speed of the way to target. For example,
	/// speed 6 at 60 fps closes 10% of the gap per frame.
	/// </summary>
	private static void LerpX (Component c, float target, float speed)
	{
		RectTransform r = (RectTransform)c.GetComponent (typeof (RectTransform));
		Vector2 p = r.anchoredPosition;
		p.x = Mathf.Lerp (p.x, target, Time.deltaTime * speed);
		r.anchoredPosition = p;
	}

	private static void LerpY (Component c, float target, float speed)
	{
		RectTransform r = (RectTransform)c.GetComponent (typeof (RectTransform));
		Vector2 p = r.anchoredPosition;
		p.y = Mathf.Lerp (p.y, target, Time.deltaTime * speed);
		r.anchoredPosition = p;
	}

	public virtual void Update ()
	{
		if (comein) {
			LerpX (play, 0, 6);
			LerpY (quit, -240, 6);
			// Speeds range from 4 to 7, so the elements arrive at different times.
			LerpY (htp, -240, 4);
			LerpY (board, -240, 5);
			LerpY (rating, -240, 6);
			LerpX (credits, 0, 7);
			LerpX (stats, 0, 6);
			LerpX (select, 0, 6);
			LerpY (title, 170, 6);
		}
		if (goout) {
			LerpX (play, 500, 6);
			LerpY (quit, -500, 6);
			LerpY (htp, -500, 4);
			LerpY (board, -500, 5);
			LerpY (rating, -500, 6);
			LerpX (credits, -500, 7);
			LerpX (stats, 500, 6);
			LerpX (select, -500, 6);
			LerpY (title, 500, 6);
		}
	}

	public virtual void Main ()
	{
	}
}
