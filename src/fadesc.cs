/*
 * Fades this Image toward transparent from its first frame and turns the Image off 0.2 seconds
 * after Start begins.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;

[Serializable]
public class fadesc : MonoBehaviour {

    public bool enab;
    public IEnumerator Start()
    {
        enab = true;
        // enab stays true after the Image is disabled, so Update keeps easing the alpha anyway.
        yield return new WaitForSeconds (0.2f);
        GetComponent<Image> ().enabled = false;
    }

    public void Update()
    {
        if (enab == true)
        {
            float alpha = Mathf.Lerp(GetComponent<Image>().color.a, 0, Time.deltaTime * 9);
            Color c = GetComponent<Image>().color;
            c.a = alpha;
            GetComponent<Image>().color = c;
        }
    }


}
