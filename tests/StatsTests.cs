/*
 * Tests the stats screen, the credits and how-to-play screens, and the fades between them and the
 * main menu. Stats values are read from PlayerPrefs, and the Unlock and Reset buttons write to or
 * erase those prefs. The swipe test checks that the tutorial card follows the drag and then either
 * slides out or returns.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StatsTests : GameTest
{
    [Fact]
    public void StatsShowsTheSavedValues()
    {
        PlayerPrefs.SetInt("Highscore", 120);
        PlayerPrefs.SetInt("Gamesplayed", 7);
        PlayerPrefs.SetInt("Streak", 4);
        PlayerPrefs.SetInt("Avrscore", 35);
        Load("statsscene", 0.1f);
        Assert.Equal("120", Find<Text>("highscore").text);
        Assert.Equal("7", Find<Text>("gamesplayed").text);
        Assert.Equal("4", Find<Text>("streak").text);
        Assert.Equal("35", Find<Text>("avrscore").text);
    }

    [Fact]
    public void UnlockSetsTheCountersAndResetErasesAll()
    {
        PlayerPrefs.SetInt("Highscore", 120);
        Load("statsscene", 0.1f);
        Do("click Unlock");
        // Unlock writes each set's exact required count, which are the same numbers that open the
        // sets on the select screen.
        Assert.Equal(new[] { 10, 20, 75, 50, 50 }, new[] { "Set2", "Set3", "Set4", "Set5", "Set6" }.Select(PlayerPrefs.GetInt));
        Do("click Reset");
        Assert.Equal(0, PlayerPrefs.GetInt("Highscore"));
        Assert.Equal(0, PlayerPrefs.GetInt("Set4"));
    }

    [Theory]
    [InlineData("statsscene")]
    [InlineData("credits1")]
    public void BackFadesOutToTheMenuWhichFadesIn(string scene)
    {
        Load(scene, 0.02f);
        Image overlay = Find<Image>("overlay");
        // Shortly after loading, the overlay is still partly faded; it turns off within 0.3
        // seconds.
        Assert.True(overlay.enabled && overlay.color.a < 1);
        Program.Wait(0.3f);
        Assert.False(overlay.enabled);
        Do("click Back", "wait 0.1");
        Assert.True(overlay.enabled && overlay.color.a > 0.5f);
        Program.Wait(0.1f);
        // The menu's own overlay is on shortly after it loads, so the menu fades in as well.
        Assert.Equal("mainmenu", Engine.scene);
        Program.Wait(0.02f);
        Assert.True(Find<Image>("overlay").enabled);
    }

    [Theory]
    [InlineData("click Back")]
    [InlineData("back")]
    public void HowToPlayReturnsToTheMenu(string command)
    {
        Load("howtoplay", 0.1f);
        Do(command);
        Assert.Equal("mainmenu", Engine.scene);
    }

    [Fact]
    public void CardFollowsASwipeAndSlidesOutPastTwoElseBack()
    {
        Load("howtoplay", 0.1f);
        // A 210 swipe moves the card to about x 3, past the threshold of 2, so it keeps sliding
        // out to about 5; swiping back returns it to 0.
        Do("swipe 210");
        Assert.InRange(At("card").x, 2.9f, 3.1f);
        Program.Wait(3);
        Assert.InRange(At("card").x, 4.9f, 5);
        Do("swipe -210", "wait 3");
        Assert.InRange(At("card").x, 0, 0.1f);
    }
}
