/*
 * Writes the stored Score preference into this object's Text once, at start; a missing key reads
 * as 0.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class score : MonoBehaviour
{
    public virtual void Start ()
    {
        ((Text) GetComponent(typeof(Text))).text = string.Empty + PlayerPrefs.GetInt("Score");
    }

    public virtual void Main ()
    {
    }
}
