/*
 * Menu button handlers that load the playing scene or the how-to-play scene. Each handler runs a
 * coroutine that stops the fadeing script and shows the load image. Update then raises that
 * image's alpha toward opaque, and the new scene loads 0.15 s later.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class play : MonoBehaviour
{
    public Image load;
    public bool loadenab = false;
    public fadeing loadsc;

    public virtual void Changescene ()
    {
        StartCoroutine(Actuallychangescene());
    }

    public virtual void Changescenehtp ()
    {
        StartCoroutine(Actuallychangescenehtp());
    }



    public virtual IEnumerator Actuallychangescene ()
    {
        yield return new WaitForSeconds(0.02f);
        // Turning off the fadeing flag stops that script from pulling its image's alpha toward 0.
        loadsc.enab = false;
        load.enabled= true;
        loadenab=true;
        // With sceneview at 0, no fadeing component in the next scene enables its overlay in
        // Awake.
        PlayerPrefs.SetInt("sceneview", 0);
        yield return new WaitForSeconds(0.15f);
        Application.LoadLevel("playingscene");

    }

    /// <summary>
    /// This coroutine matches Actuallychangescene step for step except for the target scene.
    /// </summary>
    public virtual IEnumerator Actuallychangescenehtp ()
    {
        yield return new WaitForSeconds(0.02f);
        loadsc.enab = false;
        load.enabled= true;
        loadenab=true;
        PlayerPrefs.SetInt("sceneview", 0);
        yield return new WaitForSeconds(0.15f);
        Application.LoadLevel("howtoplay");

    }

    public virtual void Update ()
    {
        if(loadenab)
        {
            // With factor deltaTime*30, any frame of 1/30 s or longer sets alpha straight to 1.
            var color = load.color; color.a = Mathf.Lerp(load.color.a, 1, (Time.deltaTime)*30);load.color = color;
        }
    }

    public virtual void Main ()
    {
    }
}
