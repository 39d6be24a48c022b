/*
 * Moves the player upward each frame at a score-dependent speed and scores each "scorewall" it
 * passes by comparing its x scale with the wall's, showing the points on popup and streak text. A
 * collision ends the run: it stores best streak, score and high score in PlayerPrefs, shakes via
 * shake, fades in the load screen through Update's continuer check, then loads the "gameover"
 * scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class playerscript : MonoBehaviour {

	public bool enabler;
	public float speed ;
	public Text scdisplay;
	public int scoress;
	public float currscore;
	/// <summary>
	/// Set after a wall is scored and cleared on exit, so each wall pass scores once.
	/// </summary>
	public bool allowsc = false;
	

	public Text popup ;
	public Text gameover ;
	public Slider slider;
	public CountdownTimer countdown;

	public Color minuscolor;
	public Color maxcolor;
	public int streak;
	public Text streaktext ;
	public bool continuer;
	public Image loadscreen;
	public loadingscreen loadscript;
	public shake shakesc;
	/// <summary>
	/// Best streak this run, saved as "Streak" on collision if above the stored value.
	/// </summary>
	public int streakstat;

	public void Sizechanger(float number){
		if (enabler == true)
			transform.localScale = new Vector2 (number, number);
	}

	/// <summary>
	/// Unity runs this handler as a coroutine, so the waits delay score saving and the scene load
	/// without blocking frames.
	/// </summary>
	public IEnumerator OnCollisionEnter2D (Collision2D other) {
		if (streakstat > PlayerPrefs.GetInt ("Streak"))
			PlayerPrefs.SetInt ("Streak", streakstat);
		
		shakesc.Shake ();
	
		enabler = false;
		 streaktext.enabled = false;
		slider.interactable = false;
		if (PlayerPrefs.GetInt ("Sound")==0) {
			AudioSource audio = GetComponent<AudioSource> ();
			audio.Play ();
		}
		PlayerPrefs.Save ();
		yield return new WaitForSeconds (0.7f);
		PlayerPrefs.SetInt ("Score", scoress);
		if (PlayerPrefs.GetInt ("Score") > PlayerPrefs.GetInt ("Highscore")) {
			PlayerPrefs.SetInt ("Highscore", PlayerPrefs.GetInt ("Score"));
			PlayerPrefs.SetInt ("Newhs", 1);
		} 

		// Makes Update fade the load screen in during the final 0.15 second wait.
		continuer = true;
		loadscreen.enabled = true;
		loadscript.enab = false;
		yield return new WaitForSeconds (0.15f);
		Application.LoadLevel("gameover");
	}

	public void Start () {
		// Reset each run; the collision handler sets it to 1 only on a new high score.
		PlayerPrefs.SetInt ("Newhs", 0);

	
	}

	public void Update () {
		// Speed rises 0.003 per point: 250 points gives 2.75; negative scores keep 2 and scores
		// above 500 use 3.5.
		if (scoress < 500) {
			if (scoress < 0)
				speed = 2f;
			else
				speed = 2f + (scoress * 0.003f);
		}
		if (scoress > 500)
			speed = 3.5f;

		if (enabler == true)
			transform.Translate (0,speed*Time.deltaTime,0);
		scdisplay.text = "Score: " + scoress;

	
		if (continuer == true) {
			// Each frame closes a deltaTime * 25 share of the gap to full opacity.
			loadscreen.color = new Color(loadscreen.color.r, loadscreen.color.g, loadscreen.color.b, Mathf.Lerp(loadscreen.color.a, 1, Time.deltaTime*25));

		}

		if (streak > streakstat)
			streakstat = streak;
	}
	public IEnumerator OnTriggerEnter2D (Collider2D other) {
		if (other.gameObject.name == "scorewall") {
			if (other.transform.position.y > transform.position.y) {
				if (allowsc == false) {
					
				
					// Size ratio times 20, rounded: x scale 0.3 against a wall at 1 gives 6, worth
					// +1; ratios above 0.425 round to 9 or more and earn 8.
					currscore = Mathf.Round (((transform.localScale.x / other.transform.localScale.x) * 20));
					allowsc = true;
					if (currscore < 1) {
						scoress += -5;
						streak = 0;
						popup.text = "-5";
						popup.color = minuscolor;
					}
				
					if (currscore == 1) {
						scoress += -4;
						streak = 0;
						popup.text = "-4";
						popup.color = minuscolor;
					}
					if (currscore == 2) {
						scoress += -3;
						streak = 0;
						popup.text = "-3";
						popup.color = minuscolor;
						int a = 1;
						Color i = popup.color; i.a = a; popup.color = i;
					}
					if (currscore == 3) {
						scoress += -2;
						 streak = 0;
						popup.text = "-2";
						popup.color = minuscolor;
						int w = 1;
						Color x = popup.color; x.a = w; popup.color = x;
					}
					if (currscore == 4) {
						scoress += -1;
						streak = 0;
						popup.text = "-1";
						popup.color = minuscolor;
						int y = 1;
						Color z = popup.color; z.a = y; popup.color = z;
					}
					if (currscore == 5) {
						scoress += 0;
						streak = 0;
						popup.text = "0";
						popup.color = Color.white;
						int @as = 1;
						Color by = popup.color; by.a = @as; popup.color = by;
						popup.enabled = true;
					}
					if (currscore == 6) {
						scoress++;
						streak = 0;
						popup.text = "1";
						popup.color = Color.white;
						int @do = 1;
						Color eo = popup.color; eo.a = @do; popup.color = eo;
					}
					if (currscore == 7) {
						scoress += 2;
						streak = 0;
						popup.text = "2";
						popup.color = Color.white;
						int ep = 1;
						Color eq = popup.color; eq.a = ep; popup.color = eq;
					}
					if (currscore == 8) {
						scoress += 3;
						streak = 0;
						popup.text = "3";
						popup.color = Color.white;
						int er = 1;
						Color es = popup.color; es.a = er; popup.color = es;
						popup.enabled = true;
					}
					if (currscore > 8) {
						scoress += 8;
						// Only top passes extend the streak; every other bucket resets it.
						streak = streak + 1;
						popup.text = "8";
						popup.color = maxcolor;
						int et = 1;
						Color eu = popup.color; eu.a = et; popup.color = eu;
					}
					// From the third top pass in a row the streak is added after 0.05 seconds, so
					// streak 3 makes that wall worth 11.
					if (streak > 2) {
						yield return new WaitForSeconds (0.05f);
						scoress += streak;
						streaktext.text = "Streak +" + streak;
						int ev = 1;
						Color ew = streaktext.color; ew.a = ev; streaktext.color = ew;

					} else {
						int ex = 0;
						Color ey = streaktext.color; ey.a = ex; streaktext.color = ey;
					}
						}
			}
	}

}
	public void OnTriggerExit2D (Collider2D other) {
		if (other.gameObject.name == "scorewall") {
			// Reopens scoring once the wall's centre is below the player.
			if (other.transform.position.y < transform.position.y) 
				allowsc = false;
			}
	}
}
