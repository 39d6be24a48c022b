/*
 * Fades this object's own image from visible to transparent when a scene opens. Awake shows it
 * only if sceneview is 1, and other scripts set that value before loading the main menu.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class fadeing : MonoBehaviour
{
    public bool enab= false;

    public virtual void Awake ()
    {
        // When sceneview is 0 the image keeps whatever enabled state it had in the scene.
        if(PlayerPrefs.GetInt("sceneview") == 1)
            ((Image) GetComponent(typeof(Image))).enabled = true;
    }

    public virtual IEnumerator Start ()
    {
        enab = true;
        // After 0.4 s the image is hidden whatever alpha it has reached; at 60 fps (factor 0.1)
        // about 9% of the start alpha remains.
        yield return new WaitForSeconds(0.4f);
        ((Image) GetComponent(typeof(Image))).enabled = false;
    }

    public virtual void Update ()
    {
        if(enab)
        {
            var color = ((Image) GetComponent(typeof(Image))).color; color.a = Mathf.Lerp(((Image) GetComponent(typeof(Image))).color.a, 0, (Time.deltaTime)*6);((Image) GetComponent(typeof(Image))).color = color;
        }
    }

    public virtual void Main ()
    {
    }
}
