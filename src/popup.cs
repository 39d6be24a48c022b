/*
 * Lowers this Text's alpha by 2 per second, fading a freshly shown popup out in half a second.
 */
using UnityEngine;
using UnityEngine.UI;

public class popup : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		float a = ((Text)GetComponent (typeof(Text))).color.a - 2f * Time.deltaTime;
	Color i =(((Text)GetComponent (typeof(Text))).color); i.a = a; (((Text)GetComponent (typeof(Text)))).color = i;
	}
}
