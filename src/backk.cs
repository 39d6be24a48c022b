/*
 * Continue fades the overlay image toward opaque and sets sceneview to 1, then loads the main menu
 * after 0.15 s. Unlike the other menu buttons, it has no fadeout component to stop.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class backk : MonoBehaviour
{
    public bool enab= false;

    public Image fade;

    public virtual void Continue ()
    {
        StartCoroutine(Actuallychangescene());
    }

    public virtual void Update ()
    {
        if(enab)
        {
            // A factor of 25 means that at 25 fps or slower, alpha reaches 1 in a single frame.
            var color = fade.color; color.a = Mathf.Lerp(fade.color.a, 1, (Time.deltaTime)*25);fade.color = color;
        }
    }

    public virtual IEnumerator Actuallychangescene ()
    {
        fade.enabled = true;
        enab=true;
        PlayerPrefs.SetInt("sceneview", 1);
        yield return new WaitForSeconds(0.15f);
        Application.LoadLevel("mainmenu");
    }

    public virtual void Main ()
    {
    }
}
