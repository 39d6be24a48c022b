/*
 * After a 1.25 s wait, fades this object's own image toward opaque and sets sceneview to 1. It
 * loads the main menu 0.75 s later, so the menu's fadeing overlay starts visible.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class loadingsc : MonoBehaviour
{
    public Image fade;
    public bool enab= false;

    public virtual IEnumerator Start ()
    {
        yield return new WaitForSeconds(1.25f);
        enab=true;
        PlayerPrefs.SetInt("sceneview", 1);
        yield return new WaitForSeconds(0.75f);
        Application.LoadLevel("mainmenu");
    }

    public virtual void Update ()
    {
        if(enab)
        {
            // The alpha rises toward 1 at factor deltaTime*9; at 60 fps it closes 15% of the gap
            // each frame.
            var color = ((Image) GetComponent(typeof(Image))).color; color.a = Mathf.Lerp(((Image) GetComponent(typeof(Image))).color.a, 1, (Time.deltaTime)*9);((Image) GetComponent(typeof(Image))).color = color;
        }
    }

    public virtual void Main ()
    {
    }
}
