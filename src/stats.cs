/*
 * Fills four Text fields with integer stats stored in PlayerPrefs. A key that is missing displays
 * 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class stats : MonoBehaviour {

    public Text gamesplayed;
    public Text highscore;
    public Text streak;
    public Text avrscore;

    // Use this for initialization
    public void Start ()
    {

        // Each int is added to an empty string to produce its text. Values are read only in Start,
        // so later changes are not shown.
        highscore.text = RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetInt("Highscore"));
        gamesplayed.text = RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetInt("Gamesplayed"));
        streak.text = RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetInt("Streak"));
        avrscore.text = RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetInt("Avrscore"));

    }

}
