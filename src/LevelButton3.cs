/// <summary>
/// Opens "set3scene" only when "Set3" equals exactly 20; any other value, unset included, leads to
/// "set3scenelocked".
/// </summary>
[System.Serializable]
public class LevelButton3 : UnityEngine.MonoBehaviour
{
    public virtual void Changescene()
    {
        if (UnityEngine.PlayerPrefs.GetInt("Set3") == 20)
            UnityEngine.Application.LoadLevel("set3scene");
        else
            UnityEngine.Application.LoadLevel("set3scenelocked");
    }
}
