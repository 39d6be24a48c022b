/// <summary>
/// Loads "set1scene" whenever Changescene is called, with no unlock check.
/// </summary>
[System.Serializable]
public class LevelButton1 : UnityEngine.MonoBehaviour
{
    public virtual void Changescene()
    {
        UnityEngine.Application.LoadLevel("set1scene");
    }
}
