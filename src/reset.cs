/*
 * Resi deletes every PlayerPrefs key, clearing all stored selections, stats and unlocks.
 */
using UnityEngine;
using System;

[Serializable]
public class reset : MonoBehaviour {


    public  void Resi()
    {
        PlayerPrefs.DeleteAll();
    }
}
