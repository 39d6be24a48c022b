/*
 * Opens a fixed store-page address through Application.OpenURL when Rateapp runs.
 */
using UnityEngine;

[System.Serializable]
public class ratebutt : MonoBehaviour
{
    public virtual void Rateapp ()
    {
        Application.OpenURL("market://details?id=com.ZaldeDor.GateRush");

    }

    public virtual void Main ()
    {
    }
}
