// The start: registers a builder per scene, loads "loading", and turns typed commands into
// touches, clicks and frames, printing the screen as text after each.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Scenes.Register();
        Engine.Load("loading");
        Console.WriteLine(Screen());
        string line;
        // The loop ends when a script calls Application.Quit, when input runs out (ReadLine gives
        // null), or when a line reads "quit". The prefs are saved in every case.
        while (!Application.quit && (line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            string reply = Do(line);
            // Commands that succeed reply "", so only messages are printed. The screen is printed
            // after every line, even an empty one.
            if (reply != "") Console.WriteLine(reply);
            Console.WriteLine(Screen());
        }
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Touches carry only a horizontal delta; y is always 0.
    /// </summary>
    static Touch Touch(TouchPhase phase, float dx = 0) { return new Touch { phase = phase, deltaPosition = new Vector2(dx, 0) }; }

    static float Number(string[] words, float otherwise)
    {
        // The second word is read with the invariant culture, so "0.5" works in every locale. A
        // word that is not a number throws FormatException.
        return words.Length > 1 ? float.Parse(words[1], CultureInfo.InvariantCulture) : otherwise;
    }

    public static void Wait(float seconds)
    {
        // Each engine frame is 1/60 s, so "wait 0.5" runs 30 frames. Math.Round rounds halves to
        // even, so 0.025 s (1.5 frames) gives 2. A negative value gives none.
        for (int i = 0; i < Math.Round(seconds * 60); i++) Engine.Frame();
    }

    // Runs one typed command; returns what it has to say beside the screen.
    public static string Do(string command)
    {
        // A count of 2 keeps everything after the first word as one argument, so a name with
        // spaces reaches GameObject.Find whole.
        string[] words = command.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return "";
        switch (words[0])
        {
            case "wait":
                Wait(Number(words, 1));
                return "";
            case "click":
                // The checks go in order: the object must exist and have a Button, the button must
                // be enabled, then it must be interactable. The extra frame after the invoke lets
                // a LoadLevel from the handler take effect, because Frame loads the pending scene
                // at its end.
                GameObject go = words.Length > 1 ? GameObject.Find(words[1]) : null;
                Button button = go == null ? null : go.GetComponent<Button>();
                if (button == null) return "there is no button " + (words.Length > 1 ? words[1] : "") + " here";
                if (!button.enabled) return words[1] + " is not active";
                if (!button.interactable) return words[1] + " can't be clicked now";
                button.onClick.Invoke();
                Engine.Frame();
                return "";
            case "tap":
                // Frame clears Input.touch at its end, so each phase is seen for exactly one
                // frame: Began, then Ended.
                Engine.Frame(Touch(TouchPhase.Began));
                Engine.Frame(Touch(TouchPhase.Ended));
                return "";
            case "swipe":
                Engine.Frame(Touch(TouchPhase.Began));
                // "swipe" with no number moves by 0.
                Engine.Frame(Touch(TouchPhase.Moved, Number(words, 0)));
                Engine.Frame(Touch(TouchPhase.Ended));
                return "";
            case "slide":
                // This takes the first slider in scene order. Without a number the value is left
                // as it is, but a frame still runs.
                Slider slider = Engine.Objects.Select(o => o.GetComponent<Slider>()).FirstOrDefault(s => s != null);
                if (slider == null) return "there is no slider here";
                if (!slider.interactable) return "the slider can't be moved now";
                slider.value = Number(words, slider.value);
                Engine.Frame();
                return "";
            case "back":
                // Escape counts as pressed for this one frame only.
                Engine.Frame(null, true);
                return "";
            case "pause":
                // Only enabled scripts get OnApplicationPause, with true as the argument.
                Engine.SendToAll("OnApplicationPause", true);
                Engine.Frame();
                return "";
            default:
                return "commands: wait S, click NAME, tap, swipe DX, slide V, back, pause, quit";
        }
    }

    /// <summary>
    /// Up to two decimals, with no trailing zeros: 2 gives "2", 1.50 gives "1.5", 0.333 gives
    /// "0.33".
    /// </summary>
    static string N(float f) { return f.ToString("0.##", CultureInfo.InvariantCulture); }

    static string Tint(Color c)
    {
        // Opaque white prints nothing. Any other colour prints its four channels, e.g. "
        // color=1,0,0,1" for opaque red.
        return c.r == 1 && c.g == 1 && c.b == 1 && c.a == 1 ? "" : " color=" + N(c.r) + "," + N(c.g) + "," + N(c.b) + "," + N(c.a);
    }

    // Degrees about z to two places, 0 up to 360.
    static float Turn(Quaternion q) { return (float)(Math.Round((Math.Atan2(q.z, q.w) * 360 / Math.PI % 360 + 360) % 360, 2) % 360); }

    // The screen as text: the scene, each UI object, the countdown while shown, each shown sprite
    // but the walls with its particles, and in the playing scene the player, camera and wall pairs.
    public static string Screen()
    {
        StringBuilder s = new StringBuilder("== " + Engine.scene + " ==\n");
        // Only UI objects carry a RectTransform, because Ui adds it. They are listed in creation
        // order.
        foreach (GameObject o in Engine.Objects.Where(o => o.transform is RectTransform))
        {
            Vector2 p = ((RectTransform)o.transform).anchoredPosition;
            s.Append("  " + o.name + " (" + N(p.x) + ", " + N(p.y) + ")");
            Text text = o.GetComponent<Text>();
            if (text != null && text.enabled && text.text != "") s.Append(" \"" + text.text + "\"" + Tint(text.color));
            Button button = o.GetComponent<Button>();
            if (button != null) s.Append(button.interactable ? " [button]" : " [button, disabled]");
            Slider slider = o.GetComponent<Slider>();
            if (slider != null) s.Append(" slider=" + N(slider.value) + (slider.interactable ? "" : " (locked)"));
            Image image = o.GetComponent<Image>();
            if (image != null && image.enabled)
                s.Append(" image a=" + N(image.color.a) + (image.sprite != null ? " " + image.sprite.name : ""));
            s.Append('\n');
        }
        foreach (GameObject o in Engine.Objects.Where(o => o.GetComponent<TextMesh>() != null))
            if (o.GetComponent<MeshRenderer>().enabled) s.Append("  " + o.name + ": " + o.GetComponent<TextMesh>().text + "\n");
        foreach (GameObject o in Engine.Objects.Where(o => o.GetComponent<SpriteRenderer>() != null && o.GetComponent<SpriteRenderer>().enabled))
        {
            // Wall sprites are skipped here because each pair is summed up below.
            if (o.transform.parent != null && o.transform.parent.name == "walls") continue;
            Vector3 p = o.transform.position;
            float alpha = o.GetComponent<SpriteRenderer>().color.a, turn = Turn(o.transform.rotation);
            s.Append("  " + o.name + " (" + N(p.x) + ", " + N(p.y) + ")" + (alpha < 1 ? " a=" + N(alpha) : "") + (turn != 0 ? " turned=" + N(turn) : "") + "\n");
            // Only children still in Engine.Objects are listed, so particle systems taken out by
            // Engine.Prefab do not appear.
            foreach (ParticleSystem particles in Engine.Objects.Where(c => c.transform.parent == o.transform).Select(c => c.GetComponent<ParticleSystem>()).Where(c => c != null))
                s.Append("  " + particles.name + " size=" + N(particles.startSize) + " gravity=" + N(particles.gravityModifier) + "\n");
        }
        GameObject player = GameObject.Find("player"), camera = GameObject.Find("camera");
        // The camera is expected whenever a player exists; Playing builds both.
        if (player != null)
            s.Append("  player y=" + N(player.transform.position.y) + " scale=" + N(player.transform.localScale.x)
                + " camera=(" + N(camera.transform.position.x) + ", " + N(camera.transform.position.y) + ")\n");
        foreach (GameObject pair in Engine.Objects.Where(o => o.name == "walls"))
        {
            // Child 0 is wall1 (left) and child 1 is wall2 (right), by their creation order in
            // WallPair. The gap subtracts the 3.6 width of the wall boxes.
            Transform left = pair.transform.GetChild(0), right = pair.transform.GetChild(1);
            float alpha = left.GetComponent<SpriteRenderer>().color.a;
            s.Append("  walls y=" + N(pair.transform.position.y) + " gap=" + N(right.position.x - left.position.x - 3.6f) + (alpha < 1 ? " a=" + N(alpha) : "") + "\n");
        }
        // TrimEnd drops the last newline, since Main adds its own.
        return s.ToString().TrimEnd();
    }
}
