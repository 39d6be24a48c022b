/// <summary>
/// Changescene starts a coroutine that shows a loading image after 0.02 s and sets loadenab so
/// Update fades the image's alpha toward 1. The coroutine also stores 0 under the "sceneview"
/// preference and loads "playingscene" 0.3 s later.
/// </summary>
[System.Serializable]
public class insetplay : UnityEngine.MonoBehaviour
{
    public UnityEngine.UI.Image load;

    public bool loadenab;

    public virtual void Changescene()
    {
        StartCoroutine_Auto(Actuallychangescene());
    }

    public virtual System.Collections.IEnumerator Actuallychangescene()
    {
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.02f);
        ((UnityEngine.Behaviour)(this.load)).enabled = true;
        loadenab = true;
        UnityEngine.PlayerPrefs.SetInt("sceneview", 0);
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.3f);
        UnityEngine.Application.LoadLevel("playingscene");
    }

    public virtual void Update()
    {
        if (loadenab)
        {
            float _a;
            UnityEngine.Color _color;
            UnityEngine.Color _color2;
            float _a2;
            UnityEngine.Color _color3;
            // Lerp clamps its factor at 1, so below 18 frames per second the image jumps straight
            // to full alpha. At 60 fps it covers 30% of the remaining gap each frame: 0, then 0.3,
            // then 0.51.
            _a = UnityEngine.Mathf.Lerp(((UnityEngine.UI.Graphic)(this.load)).color.a, (float)1, UnityEngine.Time.deltaTime * 18);
            _color = ((UnityEngine.UI.Graphic)(this.load)).color;
            _color2 = _color;
            _a2 = _a;
            _color2.a = _a2;
            _color3 = _color2;
            ((UnityEngine.UI.Graphic)(this.load)).color = _color3;
        }
    }
}
