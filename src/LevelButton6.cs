/// <summary>
/// Opens "set6scene" only when "Set6" is exactly 50, the same threshold as set 5; otherwise it
/// opens "set6scenelocked".
/// </summary>
[System.Serializable]
public class LevelButton6 : UnityEngine.MonoBehaviour
{
    public virtual void Changescene()
    {
        if (UnityEngine.PlayerPrefs.GetInt("Set6") == 50)
            UnityEngine.Application.LoadLevel("set6scene");
        else
            UnityEngine.Application.LoadLevel("set6scenelocked");
    }
}
