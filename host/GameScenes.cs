// The game: the playing scene, with its prefabs, camera, walls and pause menu, and game over.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void RegisterGame()
    {
        Engine.Register("playingscene", Playing);
        Engine.Register("gameover", GameOver);
    }

    /// <summary>
    /// The size is the box's full width and height. When a trigger box overlaps another collider,
    /// both objects get OnTriggerEnter2D; when two solid boxes overlap, they get
    /// OnCollisionEnter2D.
    /// </summary>
    static Collider2D Box(GameObject go, float width, float height, bool trigger)
    {
        Collider2D box = go.AddComponent<Collider2D>();
        box.size = new Vector2(width, height);
        box.isTrigger = trigger;
        return box;
    }

    /// <summary>
    /// The component types go to the GameObject constructor, so scripts are attached at once. Their
    /// Awake waits until Engine.Load walks the finished scene, and objects handed to Engine.Prefab
    /// never get one.
    /// </summary>
    static GameObject Thing(string name, float x, float y, Transform parent, params System.Type[] components)
    {
        GameObject go = new GameObject(name, components);
        go.transform.parent = parent;
        go.transform.position = new Vector3(x, y, 0);
        return go;
    }

    // A character prefab: a sprite, and for some an effect script with its particle systems.
    static GameObject Character(int n)
    {
        GameObject prefab = Thing("Player" + n, 0, 0, null, typeof(SpriteRenderer));
        // Only characters 13 and 20 to 24 get an effect script, found by name in the game
        // assembly; the rest are a bare sprite. For example, n = 21 gives "notes" with two
        // particle systems, and n = 13 gives "lollipop" with none.
        string effect = n == 13 ? "lollipop" : n == 20 ? "flower" : n == 21 ? "notes" : n == 22 ? "mlg" : n == 23 ? "partsize" : n == 24 ? "doge" : null;
        if (effect != null)
        {
            Component script = prefab.AddComponent(GameType(effect));
            // SetField needs a public instance field of that name on the script. If there is none,
            // GetField gives null and SetValue throws.
            if (n != 13) SetField(script, "size", Thing("particles", 0, 0, prefab.transform, typeof(ParticleSystem)).GetComponent<ParticleSystem>());
            if (n == 21 || n == 24) SetField(script, "size2", Thing("particles2", 0, 0, prefab.transform, typeof(ParticleSystem)).GetComponent<ParticleSystem>());
        }
        // Engine.Prefab also takes out the particle children, since they are part of the prefab's
        // transform tree.
        return Engine.Prefab(prefab);
    }

    /// <summary>
    /// Builds one pair at height y: wall1 at x -2.4, then wall2 at x 2.4, each 3.6 wide. With those
    /// positions Screen reports gap = 2.4 - (-2.4) - 3.6 = 1.2. Screen reads child 0 as the left
    /// wall and child 1 as the right, so wall1 must be created first.
    /// </summary>
    static void WallPair(float y, looperscript looper, playerscript player)
    {
        Transform pair = Thing("walls", 0, y, null).transform;
        GameObject wall1 = Thing("wall1", -2.4f, y, pair, typeof(SpriteRenderer), typeof(startwalldist), typeof(wallmov), typeof(transpwall), typeof(transpwallenab));
        GameObject wall2 = Thing("wall2", 2.4f, y, pair, typeof(SpriteRenderer), typeof(walldistance), typeof(transpwall), typeof(transpwallenab));
        GameObject scorewall = Thing("scorewall", 0, y, pair, typeof(scoringwall), typeof(AudioSource));
        wall1.tag = "Movingwall";
        // wall1 alone carries wallmov and startwalldist and gets the looper and player links.
        // wall2 and the score strip only get a reference to wall1.
        wall1.GetComponent<wallmov>().loopersc = looper;
        wall1.GetComponent<wallmov>().plsc = player;
        wall2.GetComponent<walldistance>().wall = wall1;
        scorewall.GetComponent<scoringwall>().wall = wall1;
        foreach (GameObject wall in new[] { wall1, wall2 })
        {
            // Engine.Frame skips Start and Update for disabled scripts, so transpwall stays idle
            // until something enables it. transpwallenab is attached enabled.
            wall.GetComponent<transpwall>().enabled = false;
            Box(wall, 3.6f, 0.4f, false);
        }
        // The score strip is a 1-wide trigger between the walls, so overlapping it sends trigger
        // messages, never collision messages.
        Box(scorewall, 1, 0.4f, true);
    }

    static void Playing()
    {
        GameObject player = Thing("player", 0, -2.3f, null, typeof(playerscript), typeof(parenter), typeof(hitmarkerscript), typeof(AudioSource));
        // The player's 2×2 solid box gets OnCollisionEnter2D from the solid walls and
        // OnTriggerEnter2D from the score strips and the looper.
        Box(player, 2, 2, false);
        playerscript play = player.GetComponent<playerscript>();
        parenter parenter = player.GetComponent<parenter>();
        // The parenter script must have public fields player1 to player24. Each one gets a prefab
        // taken out of the scene.
        for (int n = 1; n <= 24; n++) SetField(parenter, "player" + n, Character(n));
        GameObject marker = Thing("hitmarker", 0, 0, null, typeof(SpriteRenderer));
        marker.GetComponent<SpriteRenderer>().enabled = false;
        player.GetComponent<hitmarkerscript>().marker = Engine.Prefab(marker);

        GameObject camera = Thing("camera", 0, 0, null, typeof(cameramovement), typeof(shake));
        camera.GetComponent<cameramovement>().playerobj = player;
        // The looper is a child of the camera, 8 below it, with a 20-wide trigger. The two wall
        // pairs start 5.5 apart, at y 3 and 8.5.
        looperscript looper = Thing("looper", 0, -8, camera.transform, typeof(looperscript)).GetComponent<looperscript>();
        looper.score = play;
        Box(looper.gameObject, 20, 1, true);
        WallPair(3, looper, play);
        WallPair(8.5f, looper, play);

        Slider slider = Ui("slider", 0, -280, null, typeof(Slider)).GetComponent<Slider>();
        slider.minValue = 0.1f;
        // The value is set before Sizechanger is added as a listener, so no change notice from
        // this assignment can reach it.
        slider.value = 1;
        slider.interactable = false;
        slider.onValueChanged.AddListener(play.Sizechanger);
        play.slider = slider;
        play.scdisplay = Label("score", -120, 280, "");
        play.popup = Label("popup", 0, 100, "");
        play.popup.gameObject.AddComponent<popup>();
        play.gameover = Label("gameover", 0, 0, "Game Over");
        play.gameover.enabled = false;
        play.streaktext = Label("streak", 0, 160, "");
        play.streaktext.gameObject.AddComponent<streakshake>();
        play.minuscolor = new Color(1, 0.2f, 0.2f);
        play.maxcolor = new Color(1, 0.85f, 0.1f);
        play.shakesc = camera.GetComponent<shake>();
        Text highscore = Label("highscore", 0, 220, "");
        Text tapLabel = Label("taptostart", 0, 0, "Tap to start");
        tapLabel.enabled = false;

        // The load screen starts shown and fully opaque black. loadingscreen gets the streak,
        // game-over and popup texts as fields.
        play.loadscreen = Overlay("loadscreen", true, 1);
        play.loadscript = play.loadscreen.gameObject.AddComponent<loadingscreen>();
        play.loadscript.streak = play.streaktext;
        play.loadscript.gameover = play.gameover;
        play.loadscript.popup = play.popup;

        GameObject countdown = Thing("countdown", 0, 2, null, typeof(TextMesh), typeof(MeshRenderer), typeof(CountdownTimer));
        CountdownTimer timer = countdown.GetComponent<CountdownTimer>();
        timer.countd = countdown.GetComponent<TextMesh>();
        timer.countdR = countdown.GetComponent<MeshRenderer>();
        // Screen prints the countdown text only while this renderer is enabled, so it stays hidden
        // at start.
        timer.countdR.enabled = false;
        play.countdown = timer;

        taptostart tap = tapLabel.gameObject.AddComponent<taptostart>();
        Button pause = Press("Pause", 160, 280, "pausebutt", "Pause");
        // The pause button starts locked, and the click command refuses it until a script makes it
        // interactable.
        pause.interactable = false;
        // The pause menu is built at x -350. Its Resume and Menu buttons are its children.
        GameObject menu = Ui("pausemenu", -350, 0, null);
        Button resume = Press("Resume", 0, 40, "resumebutt", "Goon", menu.transform);
        Press("Menu", 0, -40, "mainmenubutt", "Changescene", menu.transform);
        resumebutt resumer = resume.GetComponent<resumebutt>();
        pause.onClick.AddListener(resumer.Comein);
        pausebutt pauser = pause.GetComponent<pausebutt>();
        tap.fadeLabel = tapLabel;
        // The chained assignments give taptostart, pausebutt and resumebutt the same playerscript,
        // slider and pause button.
        tap.playersc = pauser.playersc = resumer.playersc = play;
        tap.slider = pauser.slider = resumer.slider = slider;
        tap.pausebutton = pauser.pausbutton = resumer.pausbutton = pause;
        tap.highscore = highscore;
        pauser.streak = resumer.streak = play.streaktext;
        pauser.tap = tap;
        pauser.resumesc = resumer;
        resumer.pausesc = pauser;
        resumer.pausemenu = menu;
        resumer.background = Thing("background", -6, 0, null, typeof(SpriteRenderer));
        resumer.countd = timer;
        resumer.countdR = timer.countdR;
    }

    static void GameOver()
    {
        Label("score", 0, 120, "").gameObject.AddComponent<score>();
        Text newhs = Label("newhs", 0, 180, "New highscore!");
        newhs.enabled = false;
        newhs.gameObject.AddComponent<newhighscore>().newhs = newhs;
        Text unlocked = Label("unlock", 0, 0, "");
        unlocked.gameObject.AddComponent<setunlocks>().unlock = unlocked;
        Label("highscore", 0, 60, "").gameObject.AddComponent<highscore>();
        Image fade = Overlay("fade", true, 1);
        fadeout fadeout = fade.gameObject.AddComponent<fadeout>();
        restart restart = Press("Restart", -80, -200, "restart", "Restart").GetComponent<restart>();
        // The @ is needed because continue is a C# keyword; the game's script class carries that
        // name.
        @continue back = Press("Continue", 80, -200, "continue", "Continue").GetComponent<@continue>();
        // Restart and Continue share one fade overlay and one fadeout script.
        restart.fade = back.fade = fade;
        restart.fadescript = back.fadescript = fadeout;
    }
}
