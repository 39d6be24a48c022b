/// <summary>
/// Runs a tap-to-start screen. Awake shows the saved highscore, and Start, after half a second,
/// enables a blinking label and begins accepting taps. Start's loop flips transp every 0.5 s, and
/// Update eases the label's alpha toward 1 or 0 to match. A finished touch runs Tapstart, which
/// enables the slider, the pause button and the player script's enabler flag and hides the label.
/// 0.75 s later it sets move, so Update slides the highscore text toward x = 500.
/// </summary>
[System.Serializable]
public class taptostart : UnityEngine.MonoBehaviour
{
    public UnityEngine.UI.Text fadeLabel;

    public bool transp;

    public int loopCount;

    public playerscript playersc;

    public UnityEngine.UI.Slider slider;

    /// <summary>
    /// nopause stays false until Start's first wait ends, so taps in the first half second are
    /// ignored; Tapstart clears it again.
    /// </summary>
    public bool nopause;

    public UnityEngine.UI.Button pausebutton;

    public UnityEngine.UI.Text highscore;

    public bool move;

    public virtual void Awake()
    {
        // GetInt returns 0 when no highscore is saved, so a first run shows "Highscore: 0".
        this.highscore.text = "Highscore: " + UnityEngine.PlayerPrefs.GetInt("Highscore");
    }

    public virtual System.Collections.IEnumerator Start()
    {
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.5f);
        ((UnityEngine.Behaviour)(this.fadeLabel)).enabled = true;
        nopause = true;
        loopCount = 0;
        while (loopCount >= 0)
        {
            // Each pass is one blink, 0.5 s fading out and then 0.5 s fading in; loopCount counts
            // the completed passes.
            yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.5f);
            transp = true;
            yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.5f);
            transp = false;
            ++loopCount;
        }
    }

    public virtual void Update()
    {
        if (transp)
        {
            float _a;
            UnityEngine.Color _color;
            UnityEngine.Color _color2;
            float _a2;
            UnityEngine.Color _color3;
            // At 60 fps a factor of deltaTime*8 closes about 13% of the remaining gap per frame,
            // so alpha nearly reaches its target within each half second.
            _a = UnityEngine.Mathf.Lerp(((UnityEngine.UI.Graphic)(this.fadeLabel)).color.a, (float)1, UnityEngine.Time.deltaTime * 8);
            _color = ((UnityEngine.UI.Graphic)(this.fadeLabel)).color;
            _color2 = _color;
            _a2 = _a;
            _color2.a = _a2;
            _color3 = _color2;
            ((UnityEngine.UI.Graphic)(this.fadeLabel)).color = _color3;
        }
        else
        {
            float _a3;
            UnityEngine.Color _color4;
            UnityEngine.Color _color5;
            float _a4;
            UnityEngine.Color _color6;
            _a3 = UnityEngine.Mathf.Lerp(((UnityEngine.UI.Graphic)(this.fadeLabel)).color.a, (float)0, UnityEngine.Time.deltaTime * 8);
            _color4 = ((UnityEngine.UI.Graphic)(this.fadeLabel)).color;
            _color5 = _color4;
            _a4 = _a3;
            _color5.a = _a4;
            _color6 = _color5;
            ((UnityEngine.UI.Graphic)(this.fadeLabel)).color = _color6;
        }
        if (move)
        {
            float _x;
            UnityEngine.Vector2 _vector;
            UnityEngine.Vector2 _vector2;
            float _x2;
            UnityEngine.Vector2 _vector3;
            _x = UnityEngine.Mathf.Lerp(((UnityEngine.RectTransform)(object)this.highscore.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition.x, (float)500, UnityEngine.Time.deltaTime * 3);
            _vector = ((UnityEngine.RectTransform)(object)this.highscore.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition;
            _vector2 = _vector;
            _x2 = _x;
            _vector2.x = _x2;
            _vector3 = _vector2;
            ((UnityEngine.RectTransform)(object)this.highscore.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition = _vector3;
        }
        // Only the first touch is checked, and only on the frame it lifts, so a held finger starts
        // nothing until it is released.
        if (nopause && UnityEngine.Input.touchCount > (int)0)
            if (UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Ended)
                StartCoroutine_Auto(Tapstart());
    }

    public virtual System.Collections.IEnumerator Tapstart()
    {
        // nopause is cleared before the first yield, so later touches cannot start a second
        // Tapstart.
        nopause = false;
        this.slider.interactable = true;
        playersc.enabler = true;
        this.pausebutton.interactable = true;
        ((UnityEngine.Behaviour)(this.fadeLabel)).enabled = false;
        yield return (UnityEngine.WaitForSeconds)new UnityEngine.WaitForSeconds(0.75f);
        move = true;
    }
}
