/*
 * Fades an overlay image to opaque and then loads the main menu; Continue starts the coroutine,
 * which stops the linked fadeout component, shows the image, sets sceneview to 1 and waits 0.15 s
 * so Update can darken the overlay.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class @continue : MonoBehaviour
{
    public bool enab= false;

    public Image fade;
    public fadeout fadescript;

    public virtual void Continue ()
    {
        StartCoroutine(Actuallychangescene());
    }

    public virtual void Update ()
    {
        if(enab)
        {
            // Mathf.Lerp clamps its factor, so at 60 fps (factor 0.5) alpha goes 0, 0.5, 0.75 and
            // so on.
            var color = fade.color; color.a = Mathf.Lerp(fade.color.a, 1, (Time.deltaTime)*30);fade.color = color;
        }
    }

    public virtual IEnumerator Actuallychangescene ()
    {
        fadescript.enab = false;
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
