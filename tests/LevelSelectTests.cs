/*
 * Checks the level select grid reached by clicking 640,360 from the start screen. The tests cover
 * which cells draw the _lock image for the saved level pref and which clicks load a level.
 */
using UnityEngine;
using Xunit;
using static Game;

public class LevelSelectTests
{
    [Fact]
    public void Level1IsOpenWithNothingSaved()
    {
        Program.Start(false);
        Play("click 640 360", "wait", "wait");
        // With no saved level the cell at (325, 65) is locked and the one at (965, 560) shows
        // _comings, yet clicking (160, 100) loads level1.
        Assert.Contains("button _lock (325, 65, 320, 180)", Engine.drawn);
        Assert.Contains("button _comings (965, 560, 320, 180)", Engine.drawn);
        Play("click 160 100", "wait");
        Assert.Equal("level1", Application.loadedLevelName);
    }

    [Fact]
    public void CellsOpenAtTheirThresholdAndLockedOnesLoadNothing()
    {
        Program.Start(false);
        // With level 14 saved the cell at (325, 560) is open but the one at (645, 560) is locked.
        // A click at 800,650 inside it keeps load_level loaded, and saving 15 opens it so the
        // click loads level15.
        PlayerPrefs.SetInt("level", 14);
        Play("click 640 360", "wait", "wait");
        Assert.DoesNotContain("button _lock (325, 560, 320, 180)", Engine.drawn);
        Assert.Contains("button _lock (645, 560, 320, 180)", Engine.drawn);
        Play("click 800 650", "wait");
        Assert.Equal("load_level", Application.loadedLevelName);
        Play("key Escape", "wait");
        Assert.Equal(0, Application.loadedLevel);
        PlayerPrefs.SetInt("level", 15);
        Play("click 640 360", "wait", "click 800 650", "wait");
        Assert.Equal("level15", Application.loadedLevelName);
    }
}
