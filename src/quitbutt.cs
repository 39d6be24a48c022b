/*
 * Sets sceneview back to 0 and then quits the application.
 */
using UnityEngine;

[System.Serializable]
public class quitbutt : MonoBehaviour
{
    public virtual void Changescene ()
    {
        PlayerPrefs.SetInt("sceneview", 0);
        Application.Quit();
    }

    public virtual void Main ()
    {
    }
}
