/*
 * Progress for unlocking sets is kept in PlayerPrefs, and Start updates it each time this scene
 * opens. For every locked set, a run whose Score meets that set's threshold adds one to the set's
 * counter. When the counter hits its exact target, the set is unlocked: its enab key is set to 1
 * and the text is updated. Later unlocks in the same pass overwrite the text of earlier ones.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class setunlocks : MonoBehaviour
{
    public Text unlock;

    public virtual void Start ()
    {
        if(PlayerPrefs.GetInt("Set2enab") == 0)
        {
            // For example, ten separate runs of 50 or more raise Set2 from 0 to 10, which unlocks
            // it on the tenth.
            if(PlayerPrefs.GetInt("Score") >= 50)
                PlayerPrefs.SetInt("Set2",PlayerPrefs.GetInt("Set2")+1);
            if(PlayerPrefs.GetInt("Set2") == 10)
            {
                unlock.text = "Set2 Unlocked";
                // Once this key is 1 the block is skipped, so Set2 stops counting.
                PlayerPrefs.SetInt("Set2enab",1);
            }
        }

       
           if(PlayerPrefs.GetInt("Set3enab") == 0)
        {

            // Set3 needs 20 runs of at least 200.
            if(PlayerPrefs.GetInt("Score") >= 200)
                PlayerPrefs.SetInt("Set3",PlayerPrefs.GetInt("Set3")+1);
            if(PlayerPrefs.GetInt("Set3") == 20)
            {
                unlock.text = "Set3 Unlocked";
                PlayerPrefs.SetInt("Set3enab",1);
            }
        }


           if(PlayerPrefs.GetInt("Set4enab") == 0)
        {
            // Set4 has a lower score bar of 100 but needs 75 qualifying runs.
            if(PlayerPrefs.GetInt("Score") >= 100)
                PlayerPrefs.SetInt("Set4",PlayerPrefs.GetInt("Set4")+1);
            if(PlayerPrefs.GetInt("Set4") == 75)
            {
                unlock.text = "Set4 Unlocked";
                PlayerPrefs.SetInt("Set4enab",1);
            }
        }
        if(PlayerPrefs.GetInt("Set5enab") == 0)
        {
            // Set5 and Set6 each need 50 runs, of at least 300 and 400 respectively.
            if(PlayerPrefs.GetInt("Score") >= 300)
                PlayerPrefs.SetInt("Set5",PlayerPrefs.GetInt("Set5")+1);
            if(PlayerPrefs.GetInt("Set5") == 50)
            {
                unlock.text = "Set5 Unlocked";
                PlayerPrefs.SetInt("Set5enab",1);
            }
        }
        if(PlayerPrefs.GetInt("Set6enab") == 0)
        {
            if(PlayerPrefs.GetInt("Score") >= 400)
                PlayerPrefs.SetInt("Set6",PlayerPrefs.GetInt("Set6")+1);
            if(PlayerPrefs.GetInt("Set6") == 50)
            {
                unlock.text = "Set6 Unlocked";
                PlayerPrefs.SetInt("Set6enab",1);
            }
        }
        // The counters are logged after every update, including those of sets already unlocked.
        Debug.Log("set2: " + PlayerPrefs.GetInt("Set2"));
        Debug.Log("set3: " + PlayerPrefs.GetInt("Set3"));
        Debug.Log("set4: " + PlayerPrefs.GetInt("Set4"));
        Debug.Log("set5: " + PlayerPrefs.GetInt("Set5"));
        Debug.Log("set6: " + PlayerPrefs.GetInt("Set6"));

        
    }

    public virtual void Main ()
    {
    }
}
