/// <summary>
/// Slides the level-select buttons and the back button into place. Start raises move, and from then
/// on each Update eases every button's anchored position a fraction of the way toward a fixed
/// target. Level buttons 1, 3 and 5 head for x = -80, buttons 2, 4 and 6 head for x = 80, and the
/// back button heads for y = 275. Only the named axis changes, so each button keeps its other
/// coordinate from the layout.
/// </summary>
[System.Serializable]
public class comein : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Nothing here clears move after Start, so the easing keeps running every frame and holds the
    /// buttons at their targets once they arrive.
    /// </summary>
    public bool move;

    public UnityEngine.UI.Button levelButton1;

    public UnityEngine.UI.Button levelButton2;

    public UnityEngine.UI.Button levelButton3;

    public UnityEngine.UI.Button levelButton4;

    public UnityEngine.UI.Button levelButton5;

    public UnityEngine.UI.Button levelButton6;

    public UnityEngine.UI.Button back;

    public virtual void Start()
    {
        // Setting move in Start makes the slide begin on the first frame, from wherever the layout
        // placed each button.
        move = true;
    }

    public virtual void Update()
    {
        if (move)
        {
            float _x;
            UnityEngine.Vector2 _vector;
            UnityEngine.Vector2 _vector2;
            float _x2;
            UnityEngine.Vector2 _vector3;
            float _y;
            UnityEngine.Vector2 _vector4;
            UnityEngine.Vector2 _vector5;
            float _y2;
            UnityEngine.Vector2 _vector6;
            float _x4;
            UnityEngine.Vector2 _vector7;
            UnityEngine.Vector2 _vector8;
            float _x5;
            UnityEngine.Vector2 _vector9;
            float _x7;
            UnityEngine.Vector2 _vector10;
            UnityEngine.Vector2 _vector11;
            float _x8;
            UnityEngine.Vector2 _vector12;
            float _x9;
            UnityEngine.Vector2 _vector13;
            UnityEngine.Vector2 _vector14;
            float _x10;
            UnityEngine.Vector2 _vector15;
            float _x11;
            UnityEngine.Vector2 _vector16;
            UnityEngine.Vector2 _vector17;
            float _x12;
            UnityEngine.Vector2 _vector18;
            float _x13;
            UnityEngine.Vector2 _vector19;
            UnityEngine.Vector2 _vector20;
            float _x14;
            UnityEngine.Vector2 _vector21;
            // A Lerp factor of deltaTime*8 moves a fraction of the remaining distance each frame.
            // At 60 fps, starting from x = -500, that is about 0.133 of 420, so x becomes about
            // -444 and then about -396. It keeps approaching -80 without ever landing on it
            // exactly.
            _x = UnityEngine.Mathf.Lerp(((UnityEngine.RectTransform)(object)this.levelButton1.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition.x, (float)(-80), UnityEngine.Time.deltaTime * 8);
            // anchoredPosition returns a struct copy, so the new x is written into the copy and
            // the whole vector is assigned back; y carries over unchanged.
            _vector = ((UnityEngine.RectTransform)(object)this.levelButton1.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition;
            _vector2 = _vector;
            _x2 = _x;
            _vector2.x = _x2;
            _vector3 = _vector2;
            ((UnityEngine.RectTransform)(object)this.levelButton1.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition = _vector3;
            // The back button moves vertically instead, with the fastest factor, 10, so at 60 fps
            // it closes a sixth of its gap to y = 275 each frame.
            _y = UnityEngine.Mathf.Lerp(((UnityEngine.RectTransform)(object)this.back.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition.y, (float)275, UnityEngine.Time.deltaTime * 10);
            _vector4 = ((UnityEngine.RectTransform)(object)this.back.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition;
            _vector5 = _vector4;
            _y2 = _y;
            _vector5.y = _y2;
            _vector6 = _vector5;
            ((UnityEngine.RectTransform)(object)this.back.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition = _vector6;
            // Level button 2 mirrors button 1 on the right side at the same speed.
            _x4 = UnityEngine.Mathf.Lerp(((UnityEngine.RectTransform)(object)this.levelButton2.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition.x, (float)80, UnityEngine.Time.deltaTime * 8);
            _vector7 = ((UnityEngine.RectTransform)(object)this.levelButton2.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition;
            _vector8 = _vector7;
            _x5 = _x4;
            _vector8.x = _x5;
            _vector9 = _vector8;
            ((UnityEngine.RectTransform)(object)this.levelButton2.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition = _vector9;
            // Buttons 3 and 4 use factor 5, so at 60 fps they close about 8% of their gap per
            // frame and arrive after buttons 1, 2, 5 and 6.
            _x7 = UnityEngine.Mathf.Lerp(((UnityEngine.RectTransform)(object)this.levelButton3.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition.x, (float)(-80), UnityEngine.Time.deltaTime * 5);
            _vector10 = ((UnityEngine.RectTransform)(object)this.levelButton3.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition;
            _vector11 = _vector10;
            _x8 = _x7;
            _vector11.x = _x8;
            _vector12 = _vector11;
            ((UnityEngine.RectTransform)(object)this.levelButton3.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition = _vector12;
            // Button 4 is the right-hand partner of button 3 and eases toward x = 80 at the same
            // slower rate.
            _x9 = UnityEngine.Mathf.Lerp(((UnityEngine.RectTransform)(object)this.levelButton4.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition.x, (float)80, UnityEngine.Time.deltaTime * 5);
            _vector13 = ((UnityEngine.RectTransform)(object)this.levelButton4.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition;
            _vector14 = _vector13;
            _x10 = _x9;
            _vector14.x = _x10;
            _vector15 = _vector14;
            ((UnityEngine.RectTransform)(object)this.levelButton4.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition = _vector15;
            // Buttons 5 and 6 go back to factor 8, left and right respectively, matching buttons 1
            // and 2.
            _x11 = UnityEngine.Mathf.Lerp(((UnityEngine.RectTransform)(object)this.levelButton5.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition.x, (float)(-80), UnityEngine.Time.deltaTime * 8);
            _vector16 = ((UnityEngine.RectTransform)(object)this.levelButton5.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition;
            _vector17 = _vector16;
            _x12 = _x11;
            _vector17.x = _x12;
            _vector18 = _vector17;
            ((UnityEngine.RectTransform)(object)this.levelButton5.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition = _vector18;
            _x13 = UnityEngine.Mathf.Lerp(((UnityEngine.RectTransform)(object)this.levelButton6.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition.x, (float)80, UnityEngine.Time.deltaTime * 8);
            _vector19 = ((UnityEngine.RectTransform)(object)this.levelButton6.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition;
            _vector20 = _vector19;
            _x14 = _x13;
            _vector20.x = _x14;
            _vector21 = _vector20;
            ((UnityEngine.RectTransform)(object)this.levelButton6.GetComponent(typeof(UnityEngine.RectTransform))).anchoredPosition = _vector21;
        }
    }
}
