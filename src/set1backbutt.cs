/*
 * Returns to the "select" scene from a button's Changescene call or from the Escape key.
 */
using UnityEngine;

public class set1backbutt : MonoBehaviour {
	public void Changescene () 
	{
		Application.LoadLevel("select");
	}
	public void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("select");
			
		
			
		}
	}
}
