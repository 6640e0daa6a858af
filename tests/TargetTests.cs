/*
 * Checks the targets and end panels. Three shots clear sphere3 first and sphere1 by the end, and
 * the level-complete button at 640,450 banks score and golden balls and loads the next level. A
 * game-over panel blocks launches until its button at 640,410 reloads the level, and Escape on a
 * panel goes to the menu.
 */
using UnityEngine;
using Xunit;
using static Game;

public class TargetTests
{
    [Fact]
    public void ThreeHitsCompleteTheLevelAndContinueBanksTheScore()
    {
        Level(1);
        Shoot();
        Assert.False(Find("sphere3").activeSelf);
        Assert.True(Find("sphere2").activeSelf);
        Shoot();
        Shoot();
        // Three shots give Score:30, empty the Ball counter and save level 2 before any button
        // press; only the click banks Score 30 and goldens 0 and loads level2.
        Assert.Equal("Score:30", Find("score").GetComponent<GUIText>().text);
        Assert.Equal("Ball:0", Find("ball").GetComponent<GUIText>().text);
        Assert.False(Find("sphere1").activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("level"));
        Play("click 640 450", "wait");
        Assert.Equal(30, PlayerPrefs.GetInt("Score"));
        Assert.Equal(0, PlayerPrefs.GetInt("goldens"));
        Assert.Equal("level2", Application.loadedLevelName);
    }

    [Fact]
    public void FromSavedLevel3TheShownGoldsAreCounted()
    {
        Level(3);
        // On level 3 the launched ball enters bonus1 before the three shots, and after the click
        // the banked goldens count is 2.
        Play("tap", "wait", "enter player1(Clone) bonus1", "wait");
        Shoot();
        Shoot();
        Shoot();
        Play("click 640 450", "wait");
        Assert.Equal(2, PlayerPrefs.GetInt("goldens"));
    }

    [Fact]
    public void GameOverStopsInputAndReplayReloadsTheLevel()
    {
        GameOverOn("engel");
        Play("tap", "wait");
        // While game over shows, a tap adds no second ball. Replay reloads level 1 with no ball
        // and rotate.gover false, after which a tap launches again.
        Assert.Single(Engine.objects.FindAll(o => o.name == "player1(Clone)"));
        Play("click 640 410", "wait", "wait");
        Assert.Equal(1, Application.loadedLevel);
        Assert.Null(Find("player1(Clone)"));
        Assert.False(rotate.gover);
        Play("tap", "wait");
        Assert.NotNull(Find("player1(Clone)"));
    }

    [Fact]
    public void EscapeOnAPanelGoesToTheMenu()
    {
        GameOverOn("lazer");
        // Escape is still handled while the game-over panel from the lazer hit shows, and it loads
        // level 0.
        Play("key Escape", "wait");
        Assert.Equal(0, Application.loadedLevel);
    }

    /// <summary>Launches a ball on level 1 into the obstacle and checks that the game-over panel shows.</summary>
    static void GameOverOn(string obstacle)
    {
        Level(1);
        Play("tap", "wait", "hit player1(Clone) " + obstacle, "wait");
        Assert.Contains("_gameOverImage (540, 335, 200, 50)", Engine.drawn);
    }
}
