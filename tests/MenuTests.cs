/*
 * Drives the loading and main-menu scenes: loading hands over after two seconds, the menu plays
 * its entrance only when sceneview is 1, buttons clear sceneview and open their scenes, and Quit,
 * Rating and Sound act on the application and saved values.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void LoadingFadesAndOpensTheMenuAfterTwoSeconds()
    {
        // At 1.9 s the loading scene still shows an almost opaque fade; by 2.1 s the menu is up
        // and sceneview is 1.
        Load("loading", 1.9f);
        Assert.Equal("loading", Engine.scene);
        Assert.True(Find<Image>("fade").color.a > 0.9f);
        Program.Wait(0.2f);
        Assert.Equal("mainmenu", Engine.scene);
        Assert.Equal(1, PlayerPrefs.GetInt("sceneview"));
    }

    [Fact]
    public void MenuSlidesInAndFadesInOnlyAfterSceneview1()
    {
        PlayerPrefs.SetInt("sceneview", 1);
        Load("mainmenu", 0.1f);
        Assert.True(Find<Image>("overlay").enabled);
        Program.Wait(1);
        Assert.False(Find<Image>("overlay").enabled);
        // One second in, the entrance has settled: Play near x 0, the title near y 172 and Quit
        // near y -243.
        Assert.InRange(At("Play").x, 0, 5);
        Assert.InRange(At("title").y, 170, 175);
        Assert.InRange(At("Quit").y, -245, -240);

        // With sceneview 0 the overlay is off from the start.
        PlayerPrefs.SetInt("sceneview", 0);
        Load("mainmenu", 0.1f);
        Assert.False(Find<Image>("overlay").enabled);
    }

    [Theory]
    [InlineData("Play", "playingscene")]
    [InlineData("Select", "select")]
    [InlineData("Htp", "howtoplay")]
    [InlineData("Stats", "statsscene")]
    [InlineData("Credits", "credits1")]
    public void MenuButtonsLoadTheirScenes(string button, string scene)
    {
        PlayerPrefs.SetInt("sceneview", 1);
        Load("mainmenu", 1);
        Do("click " + button, "wait 0.1");
        // The click clears sceneview at once; the scene changes only within the further 0.2 s.
        Assert.Equal(0, PlayerPrefs.GetInt("sceneview"));
        Program.Wait(0.2f);
        Assert.Equal(scene, Engine.scene);
    }

    [Fact]
    public void SelectSlidesTheMenuOut()
    {
        Load("mainmenu", 1);
        Do("click Select", "wait 0.2");
        Assert.True(At("Select").x < -100);
        Assert.True(At("title").y > 250);
    }

    [Fact]
    public void QuitEndsTheGameAndRatingOpensTheStore()
    {
        PlayerPrefs.SetInt("sceneview", 1);
        Load("mainmenu", 1);
        // The Rating click's console output is captured and must begin with the store link.
        Assert.StartsWith("open url: market://details?id=", Printed(() => Do("click Rating")));
        Do("click Quit");
        Assert.True(Application.quit);
        Assert.Equal(0, PlayerPrefs.GetInt("sceneview"));
    }

    [Fact]
    public void SoundFlipsBothWaysAndStartsAsSaved()
    {
        // Sound 1 means muted: the icon shows sound-off, and each click flips both the saved value
        // and the sprite.
        PlayerPrefs.SetInt("Sound", 1);
        Load("mainmenu", 0.1f);
        Image image = Find<Image>("Sound");
        Assert.Equal("sound-off", image.sprite.name);
        Do("click Sound");
        Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
        Assert.Equal("sound-on", image.sprite.name);
        Do("click Sound");
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
        Assert.Equal("sound-off", image.sprite.name);
    }
}
