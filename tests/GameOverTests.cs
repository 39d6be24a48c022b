/*
 * Checks the game-over scene against saved values: it shows the last score and highscore, adds the
 * game to the totals and average, advances set counters on high enough scores until each set
 * unlocks, blinks the new-highscore text, and fades out before Restart or Continue leave.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameOverTests : GameTest
{
    [Fact]
    public void GameOverShowsAndCountsTheGame()
    {
        PlayerPrefs.SetInt("Score", 60);
        PlayerPrefs.SetInt("Highscore", 60);
        PlayerPrefs.SetInt("Newhs", 1);
        PlayerPrefs.SetInt("Gamesplayed", 1);
        PlayerPrefs.SetInt("Totalscore", 25);
        Load("gameover", 0.3f);
        Assert.Equal("60", Find<Text>("score").text);
        Assert.Equal("Highscore: 60", Find<Text>("highscore").text);
        // One more game is counted: Gamesplayed 1 becomes 2, Totalscore 25 + 60 = 85, and Avrscore
        // 85 / 2 = 42.5 is kept as 42.
        Assert.Equal(2, PlayerPrefs.GetInt("Gamesplayed"));
        Assert.Equal(85, PlayerPrefs.GetInt("Totalscore"));
        Assert.Equal(42, PlayerPrefs.GetInt("Avrscore"));
        // A score of 60 reaches Set2's threshold of 50 from the theory data below but not Set4's
        // 100.
        Assert.Equal(1, PlayerPrefs.GetInt("Set2"));
        Assert.Equal(0, PlayerPrefs.GetInt("Set4"));
        Assert.False(Find<Image>("fade").enabled);
        Text newhs = Find<Text>("newhs");
        Assert.True(newhs.enabled);
        // Nearly clear at 0.3 s, almost opaque half a second later and clear again after another
        // half second: a blink of about one second.
        Assert.True(newhs.color.a < 0.1f);
        Program.Wait(0.5f);
        Assert.True(newhs.color.a > 0.8f);
        Program.Wait(0.5f);
        Assert.True(newhs.color.a < 0.1f);
    }

    [Fact]
    public void NoNewHighscoreNoBlink()
    {
        Load("gameover", 1);
        Assert.False(Find<Text>("newhs").enabled);
    }

    [Theory]
    [InlineData(2, 50, 10)]
    [InlineData(3, 200, 20)]
    [InlineData(4, 100, 75)]
    [InlineData(5, 300, 50)]
    [InlineData(6, 400, 50)]
    public void EachSetCountsQualifyingRunsUntilUnlocked(int set, int score, int needed)
    {
        // Traced for set 2: counter 8 and score 49 leave it at 8; score 50 makes 9 with no unlock
        // text; another 50 reaches 10, shows "Set2 Unlocked" and sets Set2enab to 1; a fourth run
        // keeps 10.
        string counter = "Set" + set;
        PlayerPrefs.SetInt(counter, needed - 2);
        PlayerPrefs.SetInt("Score", score - 1);
        Load("gameover", 0.1f);
        Assert.Equal(needed - 2, PlayerPrefs.GetInt(counter));
        PlayerPrefs.SetInt("Score", score);
        Load("gameover", 0.1f);
        Assert.Equal(needed - 1, PlayerPrefs.GetInt(counter));
        Assert.Equal("", Find<Text>("unlock").text);
        Load("gameover", 0.1f);
        Assert.Equal(needed, PlayerPrefs.GetInt(counter));
        Assert.Equal(counter + " Unlocked", Find<Text>("unlock").text);
        Assert.Equal(1, PlayerPrefs.GetInt(counter + "enab"));
        Load("gameover", 0.1f);
        Assert.Equal(needed, PlayerPrefs.GetInt(counter));
    }

    [Theory]
    [InlineData("Restart", "playingscene", 0)]
    [InlineData("Continue", "mainmenu", 1)]
    public void RestartAndContinueFadeOutAndLeave(string button, string scene, int sceneview)
    {
        // Either way the fade is opaque 0.1 s after the click and the scene changes within another
        // 0.1 s; Restart saves sceneview 0, Continue saves 1.
        Load("gameover", 0.5f);
        Do("click " + button, "wait 0.1");
        Image fade = Find<Image>("fade");
        Assert.True(fade.enabled && fade.color.a > 0.9f);
        Program.Wait(0.1f);
        Assert.Equal(scene, Engine.scene);
        Assert.Equal(sceneview, PlayerPrefs.GetInt("sceneview"));
    }
}
