/*
 * Restart runs a coroutine that stops the linked fadeout component and shows the overlay image.
 * Update then raises the image's alpha toward 1, and after 0.15 s the playing scene is reloaded.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class restart : MonoBehaviour
{
    public bool enab= false;

    public Image fade;
    public fadeout fadescript;

    public virtual void Restart ()
    {
        StartCoroutine(Actuallychangescene());
    }

    public virtual void Update ()
    {
        if(enab)
        {
            var color = fade.color; color.a = Mathf.Lerp(fade.color.a, 1, (Time.deltaTime)*30);fade.color = color;
        }
    }

    public virtual IEnumerator Actuallychangescene ()
    {
        fadescript.enab = false;
        fade.enabled = true;
        enab=true;
        // sceneview is left unchanged here, so the next scene reads whatever value was last
        // stored.
        yield return new WaitForSeconds(0.15f);
        Application.LoadLevel("playingscene");
    }

    public virtual void Main ()
    {
    }
}
