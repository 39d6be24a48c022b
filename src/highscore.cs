/*
 * Each frame, shows the saved Highscore value in this object's Text component.
 */
using UnityEngine;
using UnityEngine.UI;

public class highscore : MonoBehaviour {
	public virtual void Update ()
	{
		((Text)this.GetComponent (typeof(Text))).text = "Highscore: " + PlayerPrefs.GetInt ("Highscore");
	}

	public virtual void Main ()
	{
	}
}
