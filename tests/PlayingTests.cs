/*
 * Exercises the playing scene: starting on a tap, the chosen character riding on the player,
 * scoring by how the player's size fits a gap, streak bonuses, wall recycling, sway and fading,
 * crashes, and pause with a countdown. Start and Score pin the random wall layout and the player's
 * size so outcomes can be computed exactly; Engine.Send calls a script's handler directly, while
 * Engine.Frame and Program.Wait advance the scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayingTests : GameTest
{
    static playerscript Player { get { return Find<playerscript>("player"); } }

    static GameObject[] Named(string name) { return Engine.Objects.Where(o => o.name == name).ToArray(); }

    // Starts a game with every gap 1.2 wide (left walls at -2.4) and the shape at the given scale.
    static void Start(float scale)
    {
        Load("playingscene", 0.6f);
        foreach (GameObject wall in Named("wall1")) wall.transform.position = new Vector3(-2.4f, wall.transform.position.y, 0);
        // The tap starts the run and the slide sets the player's scale to the given value.
        Do("tap", "slide " + scale);
    }

    /// <summary>
    /// Forces one scoring pass: a unit-sized strip far off at y 100, the player scaled to fit / 20
    /// (fit 9 gives 0.45), allowsc cleared, the trigger sent directly, then 0.1 s for the popup to
    /// update.
    /// </summary>
    static void Score(float fit)
    {
        GameObject scorewall = Named("scorewall")[0];
        scorewall.transform.localScale = new Vector3(1, 1, 1);
        scorewall.transform.position = new Vector3(0, 100, 0);
        Player.transform.localScale = new Vector2(fit / 20, fit / 20);
        Player.allowsc = false;
        Engine.Send(Player, "OnTriggerEnter2D", scorewall.GetComponent<Collider2D>());
        Program.Wait(0.1f);
    }

    [Fact]
    public void TapStartsTheGameOnlyAfterHalfASecond()
    {
        PlayerPrefs.SetInt("Highscore", 42);
        Load("playingscene", 0.3f);
        // Only 0.3 s have passed, so this tap falls before the half-second mark and is ignored;
        // the next comes at 0.6 s and starts the run.
        Do("tap", "wait 0.3");
        Assert.False(Find<Slider>("slider").interactable);
        Assert.True(Find<Text>("taptostart").enabled);
        Assert.Equal("Highscore: 42", Find<Text>("highscore").text);
        Assert.False(Find<Image>("loadscreen").enabled);
        Do("tap", "wait 1");
        Assert.True(Find<Slider>("slider").interactable);
        Assert.True(Find<Button>("Pause").interactable);
        Assert.False(Find<Text>("taptostart").enabled);
        Assert.True(Player.transform.position.y > -0.5f);
        Assert.True(At("highscore").x > 10);
    }

    [Theory]
    [InlineData(0, "Player1(Clone)")]
    [InlineData(7, "Player7(Clone)")]
    public void TheSelectedCharacterRidesOnThePlayer(int selected, string clone)
    {
        // A saved 0 still yields Player1(Clone), and no object keeps the bare prefab name.
        PlayerPrefs.SetInt("selectedplayer", selected);
        Load("playingscene", 0.1f);
        GameObject character = GameObject.Find(clone);
        Assert.Same(Player.transform, character.transform.parent);
        Assert.Null(GameObject.Find("Player1"));
        Do("tap", "wait 1");
        Assert.Equal(Player.transform.position.y, character.transform.position.y, 3);
    }

    [Fact]
    public void EffectsFollowThePlayer()
    {
        // Character 24's two particle systems take the sizes checked below at slide 0.6 and hang
        // under the character; 20 has gravity on its particles; 13 turns by itself within half a
        // second.
        PlayerPrefs.SetInt("selectedplayer", 24);
        Start(0.6f);
        doge doge = Find<doge>("Player24(Clone)");
        Assert.Equal(0.5f, doge.size.startSize, 3);
        Assert.Equal(1.08f, doge.size2.startSize, 3);
        Assert.Same(GameObject.Find("Player24(Clone)").transform, doge.size.transform.parent);

        PlayerPrefs.SetInt("selectedplayer", 20);
        Start(0.6f);
        flower flower = Find<flower>("Player20(Clone)");
        Assert.Equal(0.3f, flower.size.startSize, 3);
        Assert.Equal(0.5f, flower.size.gravityModifier, 3);

        PlayerPrefs.SetInt("selectedplayer", 13);
        Load("playingscene", 0.5f);
        Assert.NotEqual(Quaternion.identity.w, GameObject.Find("Player13(Clone)").transform.rotation.w);
    }

    [Fact]
    public void HitMarkerFlashesForCharacter22()
    {
        PlayerPrefs.SetInt("selectedplayer", 22);
        Start(0.5f);
        SpriteRenderer marker = Find<SpriteRenderer>("hitmarker(Clone)");
        bool flashed = false;
        // Up to 240 frames, four seconds at 1/60 s each, are stepped one at a time so a short
        // flash is not missed.
        for (int i = 0; i < 240 && !flashed; i++)
        {
            Engine.Frame();
            flashed = marker.enabled;
        }
        Assert.True(flashed);
        Program.Wait(0.2f);
        Assert.False(marker.enabled);
    }

    [Fact]
    public void PlayerRisesFasterWithScoreAndTheCameraFollows()
    {
        Start(0.5f);
        float y = Player.transform.position.y;
        // Half a second at the base speed of 2 lifts the player by exactly 1, and the camera stays
        // 2.3 above it.
        Program.Wait(0.5f);
        Assert.Equal(1, Player.transform.position.y - y, 3);
        Assert.Equal(Player.transform.position.y + 2.3f, GameObject.Find("camera").transform.position.y, 3);
        // The pairs fit speed = 2 + 0.003 × score held between 2 and 3.5: -10 gives 2, 100 gives
        // 2.3, 499 gives 3.497, 500 and 600 give 3.5.
        foreach ((int score, float speed) in new[] { (-10, 2f), (100, 2.3f), (600, 3.5f), (500, 3.5f), (499, 3.497f) })
        {
            Player.scoress = score;
            Engine.Frame();
            Assert.Equal(speed, Player.speed, 3);
        }
    }

    [Fact]
    public void PassingAGapScoresByFit()
    {
        Start(0.5f);
        // With 1.2-wide gaps and the player at 0.5, three seconds of climbing score 3 in all, and
        // the popup has begun to fade.
        Program.Wait(3);
        Assert.Equal(3, Player.scoress);
        Assert.Equal("3", Find<Text>("popup").text);
        Assert.True(Find<Text>("popup").color.a < 1);
    }

    [Fact]
    public void FitTableAndStreakBonus()
    {
        Start(0.5f);
        // Points for fit 0 to 9: -5 rising by one per step to 3 at fit 8, then 8 at fit 9 (scale
        // 0.45).
        int[] points = { -5, -4, -3, -2, -1, 0, 1, 2, 3, 8 };
        for (int fit = 0; fit < points.Length; fit++)
        {
            int before = Player.scoress;
            Score(fit);
            Assert.Equal(points[fit], Player.scoress - before);
            Assert.Equal(points[fit].ToString(), Find<Text>("popup").text);
        }
        Assert.Equal(Player.maxcolor.g, Find<Text>("popup").color.g);
        // The second fit 9 in a row shows no streak text; after a score reset the third adds a
        // bonus of 3, the fourth (fit 12, also worth 8) adds 4, and fit 2 breaks the streak while
        // streakstat keeps the best, 4.
        Score(9);
        Assert.Equal(0, Find<Text>("streak").color.a);
        Player.scoress = 0;
        Score(9);
        Assert.Equal(8 + 3, Player.scoress);
        Assert.Equal("Streak +3", Find<Text>("streak").text);
        Score(12);
        Assert.Equal(11 + 8 + 4, Player.scoress);
        Score(2);
        Assert.Equal(Player.minuscolor.g, Find<Text>("popup").color.g);
        Assert.Equal(0, Player.streak);
        Assert.Equal(4, Player.streakstat);
    }

    [Fact]
    public void ScoreStripPlaysItsSoundWhileSoundIsOn()
    {
        Start(0.5f);
        Assert.Contains("sound: scorewall", Printed(() => Program.Wait(3)));
        PlayerPrefs.SetInt("Sound", 1);
        Start(0.5f);
        Assert.DoesNotContain("sound:", Printed(() => Program.Wait(3)));
    }

    [Fact]
    public void WallsStartRandomMirrorAndSpanTheGap()
    {
        Load("playingscene", 0.1f);
        foreach (GameObject pair in Named("walls"))
        {
            // Traced for left -2.4: right is 2.4, the strip's x scale is 4.8 - 3.6 = 1.2, the gap
            // width, and its centre sits 0.6 above the left wall.
            Vector3 left = pair.transform.GetChild(0).position, right = pair.transform.GetChild(1).position;
            Transform strip = pair.transform.GetChild(2);
            Assert.InRange(left.x, -2.8f, -2.0f);
            Assert.Equal(-left.x, right.x, 4);
            Assert.Equal(right.x - left.x - 3.6f, strip.localScale.x, 4);
            Assert.Equal(left.y + strip.localScale.x / 2, strip.position.y, 4);
        }
    }

    [Fact]
    public void PassedPairsMoveUpElevenWithinTheirBand()
    {
        Load("playingscene", 0.1f);
        GameObject wall = Named("wall1")[0];
        looperscript looper = Find<looperscript>("looper");
        // Each recycle lifts the pair by 11 and shifts the wall by distchange, reversed when that
        // would leave the band from -2.95 to -1.92; with a distchange of 0.3, a wall at -2.0 would
        // reach -1.7, so it moves 0.3 left instead.
        foreach (float x in new[] { -2.0f, -2.9f, -2.4f, -2.0f, -2.9f })
        {
            wall.transform.position = new Vector3(x, wall.transform.position.y, 0);
            float y = wall.transform.parent.position.y;
            Engine.Send(looper, "OnTriggerEnter2D", wall.GetComponent<Collider2D>());
            Assert.Equal(y + 11, wall.transform.parent.position.y, 3);
            float moved = wall.transform.position.x - x;
            Assert.InRange(System.Math.Abs(moved), 0, 0.515f);
            bool inBand = x + looper.distchange > -2.95f && x + looper.distchange < -1.92f;
            Assert.Equal(inBand ? looper.distchange : -looper.distchange, moved, 4);
        }
        Assert.False(looper.wallmovement);
        // At score 401 the next recycle switches sway on; the earlier recycles, at the starting
        // score, left it off.
        Player.scoress = 401;
        Engine.Send(looper, "OnTriggerEnter2D", wall.GetComponent<Collider2D>());
        Assert.True(looper.wallmovement);
    }

    [Fact]
    public void WallsSwayPast400AndFadePast200()
    {
        Start(0.1f);
        Find<looperscript>("looper").wallmovement = true;
        GameObject wall = Named("wall1")[0];
        float lowest = 0, highest = -9;
        // Over 120 frames, two seconds, the swaying wall covers about -2.9 to -2.0.
        for (int i = 0; i < 120; i++)
        {
            Engine.Frame();
            lowest = System.Math.Min(lowest, wall.transform.position.x);
            highest = System.Math.Max(highest, wall.transform.position.x);
        }
        Assert.InRange(lowest, -2.9f, -2.85f);
        Assert.InRange(highest, -2.0f, -1.98f);
        transpwall fade = wall.GetComponent<transpwall>();
        // At exactly 200 the fade stays off; at 201 it turns on and leaves the wall nearly
        // transparent within 1.5 s.
        Player.scoress = 200;
        Engine.Frame();
        Assert.False(fade.enabled);
        Player.scoress = 201;
        Program.Wait(1.5f);
        Assert.True(fade.enabled);
        Assert.True(wall.GetComponent<SpriteRenderer>().color.a < 0.1f);
    }

    [Fact]
    public void HittingAWallEndsTheGame()
    {
        // Highscore 5 and score 6 make this crash a new highscore; sliding to 1 after 2.2 s hits a
        // wall.
        PlayerPrefs.SetInt("Highscore", 5);
        Start(0.5f);
        Player.scoress = 6;
        Player.streakstat = 3;
        Program.Wait(2.2f);
        string printed = Printed(() => Do("slide 1", "wait 0.1"));
        Assert.Contains("sound: player", printed);
        Assert.NotEqual(Player.transform.position.x + 0, GameObject.Find("camera").transform.position.x);
        Assert.False(Find<Slider>("slider").interactable);
        // The streak is saved at the crash; Score, Highscore, Newhs and the load screen follow 0.7
        // s later, and gameover loads 0.2 s after that.
        Assert.Equal(3, PlayerPrefs.GetInt("Streak"));
        Program.Wait(0.7f);
        Assert.Equal(6, PlayerPrefs.GetInt("Score"));
        Assert.Equal(6, PlayerPrefs.GetInt("Highscore"));
        Assert.Equal(1, PlayerPrefs.GetInt("Newhs"));
        Assert.True(Find<Image>("loadscreen").enabled);
        Program.Wait(0.2f);
        Assert.Equal("gameover", Engine.scene);
    }

    [Fact]
    public void SizeIsKeptAfterACrash()
    {
        Start(0.5f);
        // With enabler cleared, as after a crash, Sizechanger leaves the scale at the slide's 0.5.
        Player.enabler = false;
        Player.Sizechanger(0.9f);
        Assert.Equal(0.5f, Player.transform.localScale.x);
    }

    [Theory]
    [InlineData("click Pause")]
    [InlineData("back")]
    [InlineData("pause")]
    public void PauseStopsAndResumeCountsDown(string command)
    {
        Start(0.5f);
        // Any of the three commands pauses: a second later the controls are off and both the pause
        // menu and the background sit near x 0.
        Do(command, "wait 1");
        float y = Player.transform.position.y;
        Assert.False(Find<Slider>("slider").interactable);
        Assert.False(Find<Button>("Pause").interactable);
        Assert.InRange(At("pausemenu").x, -5, 0);
        Assert.InRange(GameObject.Find("background").transform.position.x, -0.1f, 0);
        // Resume counts 3, then 2 a second later; the player stays still through 2.9 s, and by 3.1
        // s the menu has slid out and play goes on.
        Do("click Resume");
        Assert.Equal("3", Find<TextMesh>("countdown").text);
        Program.Wait(1);
        Assert.Equal("2", Find<TextMesh>("countdown").text);
        Program.Wait(1.9f);
        Assert.Equal(y, Player.transform.position.y);
        Assert.True(At("pausemenu").x < -340);
        Program.Wait(0.2f);
        Assert.True(Find<Slider>("slider").interactable);
        Assert.True(Player.transform.position.y > y);
    }

    [Fact]
    public void CountdownStartedLateShowsItsFirstDigit()
    {
        Load("playingscene", 2);
        CountdownTimer timer = Find<CountdownTimer>("countdown");
        // A countdown started two seconds after load must still show its first digit and fade its
        // material in.
        timer.StartCoroutine(timer.Countdown());
        Program.Wait(0.1f);
        Assert.Equal("3", timer.countd.text);
        Assert.True(timer.countdR.material.color.a > 0.5f);
    }

    [Fact]
    public void MenuLeavesThePausedGame()
    {
        Start(0.5f);
        // Menu in the pause menu loads mainmenu at once, with no wait.
        Do("click Pause", "click Menu");
        Assert.Equal("mainmenu", Engine.scene);
    }
}
