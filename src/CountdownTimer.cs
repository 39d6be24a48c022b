/// <summary>
/// Shows a 3, 2, 1, Go! sequence on a text mesh and fades each step out. Countdown sets the text
/// and raises starter for 0.99 s, and during that time Update lowers the renderer's material alpha
/// by one unit per second. It then drops starter for 0.01 s, so Update snaps alpha back to 1 before
/// the next step. Start also forces alpha to 1 after half a second, and the renderer is hidden
/// again after Go!.
/// </summary>
[System.Serializable]
public class CountdownTimer : UnityEngine.MonoBehaviour
{
    public UnityEngine.TextMesh countd;

    public UnityEngine.MeshRenderer countdR;

    /// <summary>
    /// While true, Update fades the alpha down; while false, Update pins it at 1.
    /// </summary>
    public bool starter;

    public CountdownTimer()
    {
        // Starter is false until Countdown runs, so Update holds alpha at 1 and the first digit
        // shows however late the countdown starts.
        this.starter = false;
    }

    public virtual System.Collections.IEnumerator Start()
    {
        // Alpha is forced back to 1 after half a second.
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.5f);
        int _a;
        UnityEngine.Color _color;
        UnityEngine.Color _color2;
        float _a2;
        UnityEngine.Color _color3;
        _a = 1;
        // Color is a struct, so the material's color is copied, its alpha changed, and the whole
        // color written back; assigning material.color.a directly would not compile.
        _color = this.countdR.material.color;
        _color2 = _color;
        _a2 = _a;
        _color2.a = _a2;
        _color3 = _color2;
        this.countdR.material.color = _color3;
    }

    public virtual System.Collections.IEnumerator Countdown()
    {
        this.countdR.enabled = true;
        this.countd.text = "3";
        this.starter = true;
        // At 60 frames per second alpha drops about 0.017 a frame, so after 0.99 s it is near
        // 0.01; the 0.01 s pause that follows lets Update restore it to 1.
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.99f);
        this.starter = false;
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.01f);
        this.countd.text = "2";
        this.starter = true;
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.99f);
        this.starter = false;
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.01f);
        this.countd.text = "1";
        this.starter = true;
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.99f);
        this.starter = false;
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.01f);
        this.countd.text = "Go!";
        this.starter = true;
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.99f);
        // Disabling the renderer after Go! removes the text, and starter then goes false, so alpha
        // is back at 1 for any later run.
        this.countdR.enabled = false;
        this.starter = false;
    }

    public virtual void Update()
    {
        if (starter)
        {
            float _a;
            UnityEngine.Color _color;
            UnityEngine.Color _color2;
            float _a2;
            UnityEngine.Color _color3;
            _a = this.countdR.material.color.a - 1 * UnityEngine.Time.deltaTime;
            _color = this.countdR.material.color;
            _color2 = _color;
            _a2 = _a;
            _color2.a = _a2;
            _color3 = _color2;
            this.countdR.material.color = _color3;
        }
        else
        {
            int _a3;
            UnityEngine.Color _color4;
            UnityEngine.Color _color5;
            float _a4;
            UnityEngine.Color _color6;
            _a3 = 1;
            _color4 = this.countdR.material.color;
            _color5 = _color4;
            _a4 = _a3;
            _color5.a = _a4;
            _color6 = _color5;
            this.countdR.material.color = _color6;
        }
    }
}
