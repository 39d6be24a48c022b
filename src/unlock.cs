/*
 * Unlock stores fixed numbers under the five "Set" keys, without calling Save.
 */
using UnityEngine;
using System;

[Serializable]
public class unlock : MonoBehaviour
{

    public  void Unlock()
    {
        PlayerPrefs.SetInt("Set2", 10);
        PlayerPrefs.SetInt("Set3", 20);
        PlayerPrefs.SetInt("Set4", 75);
        PlayerPrefs.SetInt("Set5", 50);
        PlayerPrefs.SetInt("Set6", 50);
    }
}
