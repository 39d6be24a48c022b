/// <summary>
/// Opens "set2scene" only when the "Set2" preference is exactly 10; any other value, including an
/// unset key, opens "set2scenelocked".
/// </summary>
[System.Serializable]
public class LevelButton2 : UnityEngine.MonoBehaviour
{
    public virtual void Changescene()
    {
        if (UnityEngine.PlayerPrefs.GetInt("Set2") == 10)
            UnityEngine.Application.LoadLevel("set2scene");
        else
            UnityEngine.Application.LoadLevel("set2scenelocked");
    }
}
