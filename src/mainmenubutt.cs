/*
 * Loads the mainmenu scene, then writes any changed PlayerPrefs to disk.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class mainmenubutt : MonoBehaviour {
	public virtual void Changescene ()
	{
		Application.LoadLevel ("mainmenu");
		PlayerPrefs.Save ();
	}

	public virtual void Main ()
	{
	}
}
