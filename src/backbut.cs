/// <summary>
/// Returns to "mainmenu" either when Changescene is called or on any frame in which the Escape key
/// goes down.
/// </summary>
[System.Serializable]
public class backbut : UnityEngine.MonoBehaviour
{
    public virtual void Changescene()
    {
        UnityEngine.Application.LoadLevel("mainmenu");
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
            UnityEngine.Application.LoadLevel("mainmenu");
    }
}
