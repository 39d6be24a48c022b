/*
 * Fades this object's image toward transparent from the first frame and hides it after 0.2 s, with
 * no sceneview check.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class fadeinstart : MonoBehaviour
{
    public bool enab= false;

    public virtual IEnumerator Start ()
    {
        enab = true;
        yield return new WaitForSeconds(0.2f);
        ((Image) GetComponent(typeof(Image))).enabled = false;
    }

    public virtual void Update ()
    {
        if(enab)
        {
            // At 60 fps the factor is 0.15, so about 4% of the alpha is left by the time the image
            // is hidden.
            var color = ((Image) GetComponent(typeof(Image))).color; color.a = Mathf.Lerp(((Image) GetComponent(typeof(Image))).color.a, 0, (Time.deltaTime)*9);((Image) GetComponent(typeof(Image))).color = color;
        }
    }

    public virtual void Main ()
    {
    }
}
