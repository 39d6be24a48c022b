/*
 * Tests the level-select screen and the six character-set scenes. Each test seeds PlayerPrefs,
 * loads a scene with Load, and drives it with Do commands or Program.Wait. It then asserts on UI
 * components found by name, on positions read through At, and on Engine.scene. The "Set2" to
 * "Set6" counters decide whether a set button opens its scene or its locked scene, and
 * "selectedplayer" records the chosen character.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SelectTests : GameTest
{
    [Fact]
    public void SelectSlidesInAndShowsWhatEachSetNeeds()
    {
        // Set3 is seeded at its required 20, so its row shows a tick and no need text, while the
        // unseeded Set2 still shows "10x".
        PlayerPrefs.SetInt("Set3", 20);
        PlayerPrefs.SetInt("Set4", 80);
        Load("select", 0.1f);
        Assert.True(Find<Image>("overlay").enabled);
        // The overlay is on right after loading and off after two seconds, by which point the
        // buttons have reached their final positions.
        Program.Wait(2);
        Assert.False(Find<Image>("overlay").enabled);
        Assert.InRange(At("LevelButton1").x, -81, -80);
        Assert.InRange(At("LevelButton4").x, 80, 81);
        Assert.InRange(At("Back").y, 275, 276);
        Assert.Equal("10x", Find<Text>("Level2Text").text);
        Assert.Equal("", Find<Text>("set2score").text);
        Assert.Equal("", Find<Text>("Level3Text").text);
        Assert.Equal("✔", Find<Text>("set3score").text);
        Assert.Equal("unlocked", Find<Image>("LevelButton4").sprite.name);
        Assert.Equal("locked", Find<Image>("LevelButton5").sprite.name);
    }

    [Theory]
    [InlineData("click Back")]
    [InlineData("back")]
    public void SelectReturnsToTheMenu(string command)
    {
        Load("select", 0.1f);
        Do(command);
        Assert.Equal("mainmenu", Engine.scene);
    }

    [Theory]
    [InlineData(2, 10)]
    [InlineData(3, 20)]
    [InlineData(4, 75)]
    [InlineData(5, 50)]
    [InlineData(6, 50)]
    public void EachSetOpensOnlyAtItsExactCount(int set, int count)
    {
        // Tries one below, exactly at and one above the required count; for set 4 the values 74,
        // 75 and 76 give locked, open and locked.
        foreach (int saved in new[] { count - 1, count, count + 1 })
        {
            PlayerPrefs.SetInt("Set" + set, saved);
            Load("select", 0.1f);
            Do("click LevelButton" + set);
            Assert.Equal(saved == count ? "set" + set + "scene" : "set" + set + "scenelocked", Engine.scene);
        }
    }

    [Theory]
    [InlineData("set1scene", "click Back")]
    [InlineData("set3scenelocked", "back")]
    public void SetOneAlwaysOpensAndBackReturnsToSelect(string scene, string command)
    {
        Load("select", 0.1f);
        Do("click LevelButton1");
        Assert.Equal("set1scene", Engine.scene);
        // The second case loads a locked scene directly to check that its back command also leads
        // to select.
        Load(scene, 0.1f);
        Do(command);
        Assert.Equal("select", Engine.scene);
    }

    [Fact]
    public void EveryCharacterCanBeSelected()
    {
        for (int set = 1; set <= 6; set++)
        {
            // 99 matches no character, so each set scene starts without a selected character of
            // its own.
            PlayerPrefs.SetInt("selectedplayer", 99);
            Load("set" + set + "scene", 0.1f);
            // Set s owns characters 4s-3 to 4s, so set 2 holds Player5 to Player8, which gives 24
            // characters across the six sets.
            for (int n = 4 * set - 3; n <= 4 * set; n++)
            {
                Do("click Player" + n, "wait 2");
                Assert.Equal(n, PlayerPrefs.GetInt("selectedplayer"));
                for (int other = 4 * set - 3; other <= 4 * set; other++)
                {
                    Assert.Equal(other != n, Find<Button>("Player" + other).interactable);
                    Assert.Equal(other == n, Find<Text>("Player" + other + "label").text == "Selected");
                    // The selected character's image is opaque, with alpha near 1, while every
                    // other character in the set is dimmed to about 0.2.
                    Assert.InRange(Find<Image>("Player" + other).color.a, other == n ? 0.99f : 0.2f, other == n ? 1 : 0.21f);
                }
            }
        }
    }

    [Fact]
    public void NewPlayerShowsCharacterOneAndOtherSetsKeepTheirLabels()
    {
        // Nothing is stored for this test before loading, yet character 1 comes up selected and
        // cannot be clicked.
        Load("set1scene", 0.1f);
        Assert.Equal("Selected", Find<Text>("Player1label").text);
        Assert.False(Find<Button>("Player1").interactable);
        // Character 3 belongs to set 1, so in set 5 Player17 keeps its name label and stays
        // clickable.
        PlayerPrefs.SetInt("selectedplayer", 3);
        Load("set5scene", 0.1f);
        Assert.Equal("Candy", Find<Text>("Player17label").text);
        Assert.True(Find<Button>("Player17").interactable);
    }

    [Fact]
    public void PlayFadesTheOverlayInAndOpensTheGame()
    {
        Load("set2scene", 0.5f);
        Do("click Play", "wait 0.2");
        Image overlay = Find<Image>("overlay");
        // Partway through the fade the overlay is already mostly opaque, and "sceneview" has been
        // set to 0 before the game scene opens.
        Assert.True(overlay.enabled && overlay.color.a > 0.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("sceneview"));
        Program.Wait(0.2f);
        Assert.Equal("playingscene", Engine.scene);
    }
}
