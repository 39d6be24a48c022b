// The character select scenes: the select screen, the six sets and their locked scenes.
using System;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    // The names that each set's Buttons class gives its four characters.
    static readonly string[][] characterNames =
    {
        new[] { "Yellow", "Green", "Sunset", "Purple" },
        new[] { "Yin Yang", "Ball", "Bin", "Sunrays" },
        new[] { "Awesome", "Earth", "Clock", "No Entry" },
        new[] { "Lollipop", "Beer", "Darts", "Danger" },
        new[] { "Candy", "Dr.Savage", "Orange", "Peace" },
        new[] { "Vinyl", "MLG", "Radiation", "Doge" },
    };

    static void RegisterSelect()
    {
        Engine.Register("select", Select);
        for (int set = 1; set <= 6; set++)
        {
            // The copy gives each lambda its own set number. Capturing the loop variable would
            // make every set scene build with its final value, 7.
            int k = set;
            Engine.Register("set" + k + "scene", () => Set(k));
            // Set 1 has no locked scene. The locked scenes hold only a Back button.
            if (k > 1) Engine.Register("set" + k + "scenelocked", BackToSelect);
        }
    }

    /// <summary>
    /// Type.GetType by plain name searches only the assembly that holds selectbutt, and gives null
    /// when nothing there matches.
    /// </summary>
    static Type GameType(string name) { return typeof(selectbutt).Assembly.GetType(name); }

    static void SetField(object target, string field, object value) { target.GetType().GetField(field).SetValue(target, value); }

    // A button that carries the named script and calls its method when clicked.
    static Button Press(string name, float x, float y, string script, string method, Transform parent = null)
    {
        Button button = Press(name, x, y, null, parent);
        Component handler = button.gameObject.AddComponent(GameType(script));
        // The method is looked up by name on every click and called with no arguments, so it must
        // be a public method that takes no parameters.
        button.onClick.AddListener(() => handler.GetType().GetMethod(method).Invoke(handler, null));
        return button;
    }

    static void Select()
    {
        comein comein = Script<comein>("comein");
        times times = Script<times>("times");
        times.unlocked = new Sprite { name = "unlocked" };
        for (int n = 1; n <= 6; n++)
        {
            // Odd n goes left and even n goes right. Integer division pairs the rows, so n = 1–2
            // sits at y 150, 3–4 at 0 and 5–6 at -150. Each button carries the script with its own
            // name, e.g. LevelButton3.
            Button button = Press("LevelButton" + n, n % 2 == 1 ? -400 : 400, 150 - (n - 1) / 2 * 150, "LevelButton" + n, "Changescene", comein.transform);
            SetField(comein, "levelButton" + n, button);
            // Set 1 is never locked, so it gets no lock sprite or fields on times.
            if (n == 1) continue;
            button.image.sprite = new Sprite { name = "locked" };
            SetField(times, "set" + n + "image", button.image);
            SetField(times, "Level" + n + "Text", Label("Level" + n + "Text", 0, -40, "", button.transform));
            SetField(times, "set" + n + "score", Label("set" + n + "score", 0, 40, "", button.transform));
        }
        comein.back = Press("Back", 0, 500, "backbut", "Changescene", comein.transform);
        Overlay("overlay", true, 1).gameObject.AddComponent<fadesc>();
    }

    static void BackToSelect()
    {
        Press("Back", 0, 275, "set1backbutt", "Changescene");
    }

    static void Set(int set)
    {
        // Set 1's label script is named Buttons; the others are Buttons2 to Buttons6.
        Component labels = new GameObject(set == 1 ? "Buttons" : "Buttons" + set).AddComponent(GameType(set == 1 ? "Buttons" : "Buttons" + set));
        for (int i = 1; i <= 4; i++)
        {
            // Sets hold four characters each, so set 3 gives n = 9 to 12. Those are the button
            // names and the script names, each with an Enable method.
            int n = 4 * set - 4 + i;
            // Buttons 1 and 2 form the top row and buttons 1 and 3 sit on the left.
            Button button = Press("Player" + n, i % 2 == 1 ? -80 : 80, i <= 2 ? 100 : -100, "Player" + n, "Enable");
            SetField(labels, "button" + i, button);
            SetField(labels, "buttontext" + i, Label("Player" + n + "label", 0, -60, characterNames[set - 1][i - 1], button.transform));
        }
        BackToSelect();
        Image overlay = Overlay("overlay", true, 1);
        overlay.gameObject.AddComponent<fadesc>();
        Press("Play", 0, -250, "insetplay", "Changescene").GetComponent<insetplay>().load = overlay;
    }
}
