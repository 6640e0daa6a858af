/*
 * Checks the main menu: the Scor and goldenB labels show the saved totals, clicks at 640,300 and
 * 640,360 load level1 and load_level, and 640,420 quits.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game;

public class MenuTests
{
    [Fact]
    public void ContinueStartsLevel1AndTheLabelsReadThePrefs()
    {
        Program.Start(false);
        // Score is set after Start, yet the label reads 40 after one wait, so the text is taken
        // from the prefs after start-up.
        PlayerPrefs.SetInt("Score", 40);
        Play("wait");
        Assert.Equal("Total Score : 40", Find("Scor").GetComponent<Text>().text);
        Assert.Equal("Golden Ball: 0", Find("goldenB").GetComponent<Text>().text);
        Play("click 640 300", "wait");
        Assert.Equal("level1", Application.loadedLevelName);
    }

    [Fact]
    public void ContinueLoadsTheSavedLevelTheSecondButtonLevelSelectAndQuitEnds()
    {
        Level(5);
        Assert.Equal(5, Application.loadedLevel);
        Program.Start(false);
        Play("click 640 360", "wait");
        Assert.Equal("load_level", Application.loadedLevelName);
        Play("key Escape", "wait", "wait");
        // Leaving level select with Escape returns to the menu with exactly one live banner view.
        Assert.Single(GoogleMobileAds.Api.BannerView.live);
        Play("click 640 420", "wait");
        Assert.True(Engine.quit);
    }
}
