/// <summary>
/// Opens "set4scene" only when "Set4" is exactly 75; any other stored value, or none, opens
/// "set4scenelocked".
/// </summary>
[System.Serializable]
public class LevelButton4 : UnityEngine.MonoBehaviour
{
    public virtual void Changescene()
    {
        if (UnityEngine.PlayerPrefs.GetInt("Set4") == 75)
            UnityEngine.Application.LoadLevel("set4scene");
        else
            UnityEngine.Application.LoadLevel("set4scenelocked");
    }
}
