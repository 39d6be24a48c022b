/// <summary>
/// Opens "set5scene" only when "Set5" equals exactly 50; otherwise, including an unset key,
/// "set5scenelocked" is loaded.
/// </summary>
[System.Serializable]
public class LevelButton5 : UnityEngine.MonoBehaviour
{
    public virtual void Changescene()
    {
        if (UnityEngine.PlayerPrefs.GetInt("Set5") == 50)
            UnityEngine.Application.LoadLevel("set5scene");
        else
            UnityEngine.Application.LoadLevel("set5scenelocked");
    }
}
