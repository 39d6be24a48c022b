// The scenes, built in code as the editor's scene files would hold them: which objects, which
// scripts, which fields point where and which button calls which method. Art is left blank.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// The names are the keys Engine.Load looks up. Loading a name that is not registered prints a
    /// message and leaves the current scene in place.
    /// </summary>
    public static void Register()
    {
        Engine.Register("loading", Loading);
        Engine.Register("mainmenu", MainMenu);
        Engine.Register("statsscene", Stats);
        Engine.Register("credits1", Credits);
        Engine.Register("howtoplay", HowToPlay);
        RegisterSelect();
        RegisterGame();
    }

    static GameObject Ui(string name, float x, float y, Transform parent, params Type[] components)
    {
        // RectTransform goes first among the components, and Screen relies on it to tell UI
        // objects from world objects.
        GameObject go = new GameObject(name, new[] { typeof(RectTransform) }.Concat(components).ToArray());
        go.transform.parent = parent;
        ((RectTransform)go.transform).anchoredPosition = new Vector2(x, y);
        return go;
    }

    static Text Label(string name, float x, float y, string text, Transform parent = null)
    {
        Text label = Ui(name, x, y, parent, typeof(Text)).GetComponent<Text>();
        label.text = text;
        return label;
    }

    static Image Picture(string name, float x, float y, Transform parent = null)
    {
        return Ui(name, x, y, parent, typeof(Image)).GetComponent<Image>();
    }

    static Button Press(string name, float x, float y, Action onClick, Transform parent = null)
    {
        Button button = Ui(name, x, y, parent, typeof(Image), typeof(Button)).GetComponent<Button>();
        // A null action leaves the button with no listener, as with Board, or wired later, as with
        // Sound.
        if (onClick != null) button.onClick.AddListener(onClick);
        return button;
    }

    // A full-screen black image; shown or hidden, at the given alpha.
    static Image Overlay(string name, bool shown, float alpha)
    {
        Image image = Picture(name, 0, 0);
        // Black, at the given alpha. Loading uses alpha 0 so its fade starts clear, while the
        // other scenes start opaque.
        image.color = new Color(0, 0, 0, alpha);
        image.enabled = shown;
        return image;
    }

    /// <summary>
    /// These script holders are plain objects without a RectTransform, so Screen does not list
    /// them. They can still parent UI, as the menu panel does.
    /// </summary>
    static T Script<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }

    static void Loading()
    {
        loadingsc loading = Overlay("fade", true, 0).gameObject.AddComponent<loadingsc>();
        // The fade image is on the same object as the script, so GetComponent finds it.
        loading.fade = loading.GetComponent<Image>();
    }

    static void MainMenu()
    {
        Image overlay = Overlay("overlay", false, 1);
        fadeing fade = overlay.gameObject.AddComponent<fadeing>();
        play play = Script<play>("play");
        play.load = overlay;
        play.loadsc = fade;
        quitbutt quit = Script<quitbutt>("quitbutt");
        ratebutt rate = Script<ratebutt>("ratebutt");
        selectbutt menu = Script<selectbutt>("selectbutt");
        Transform panel = menu.transform;
        // Each button calls a method on whichever script owns that action: play, selectbutt,
        // quitbutt or ratebutt. Board gets none.
        menu.play = Press("Play", 500, 60, play.Changescene, panel);
        menu.select = Press("Select", -500, 0, menu.Changescene, panel);
        menu.stats = Press("Stats", 500, -60, menu.Changescenestats, panel);
        menu.credits = Press("Credits", -500, -120, menu.Changescenecredits, panel);
        menu.quit = Press("Quit", -150, -500, quit.Changescene, panel);
        menu.htp = Press("Htp", -50, -500, play.Changescenehtp, panel);
        menu.board = Press("Board", 50, -500, null, panel);
        menu.rating = Press("Rating", 150, -500, rate.Rateapp, panel);
        menu.text = Label("text", 0, -500, "", panel);
        menu.title = Picture("title", 0, 500, panel);
        Button soundButton = Press("Sound", 200, 240, null);
        sound toggle = soundButton.gameObject.AddComponent<sound>();
        toggle.button = soundButton;
        // The sprites are given names only so that Screen can show which one the sound button
        // holds.
        toggle.cs = new Sprite { name = "sound-on" };
        toggle.nosound = new Sprite { name = "sound-off" };
        soundButton.onClick.AddListener(toggle.Sound);
    }

    static backk BackWithFade()
    {
        // Stats and Credits both open under a shown, opaque overlay driven by fadeinstart. Their
        // Back button calls backk.Continue.
        Image overlay = Overlay("overlay", true, 1);
        overlay.gameObject.AddComponent<fadeinstart>();
        backk back = Script<backk>("backk");
        back.fade = overlay;
        Press("Back", 0, 275, back.Continue);
        return back;
    }

    static void Stats()
    {
        stats stats = Script<stats>("stats");
        stats.highscore = Label("highscore", 0, 120, "");
        stats.gamesplayed = Label("gamesplayed", 0, 60, "");
        stats.streak = Label("streak", 0, 0, "");
        stats.avrscore = Label("avrscore", 0, -60, "");
        reset reset = Script<reset>("reset");
        unlock unlock = Script<unlock>("unlock");
        Press("Reset", -80, -200, reset.Resi);
        Press("Unlock", 80, -200, unlock.Unlock);
        BackWithFade();
    }

    static void Credits()
    {
        BackWithFade();
    }

    static void HowToPlay()
    {
        // This overload comes from SelectScenes.cs; it attaches a backbut script and calls its
        // Changescene method.
        Press("Back", 0, 275, "backbut", "Changescene");
        Picture("card", 0, 0).gameObject.AddComponent<SwipeSlider>();
    }
}
