/*
 * Checks how a tap or the up arrow launches the ball clone named player1(Clone). The tests cover
 * its colour, position and upward speed per level, the matching colour on rota and the target
 * spheres, the gravity switch on level 13, and that GameState 1 blocks input. Each test loads a
 * level with Level, drives input through Play steps and then inspects scene objects found by name.
 */
using UnityEngine;
using Xunit;
using static Game;

public class LaunchTests
{
    [Fact]
    public void ATapLaunchesARedBallOnLevel1()
    {
        Level(1);
        Play("tap", "wait");
        GameObject ball = Find("player1(Clone)");
        Assert.Equal(Color.red, ball.renderer.material.color);
        // On level 1 the ball starts at the origin and moves straight up at 10, while rota and
        // sphere3 take the same red as the ball.
        Assert.Equal(new Vector3(0, 0, 0), ball.transform.position);
        Assert.Equal(new Vector3(0, 10, 0), ball.rigidbody.velocity);
        Assert.Equal(Color.red, Find("rota").renderer.material.color);
        Assert.Equal(Color.red, Find("sphere3").renderer.material.color);
    }

    [Fact]
    public void AlternatingLevelsSwapColourAndImpulse()
    {
        // On level 4 rota starts with the txtur1 texture. The first launch is blue at 60 upward
        // and the second red at 10, so colour and impulse alternate per tap while sphere1 turns
        // from red to blue and sphere2 shows red.
        Level(4);
        Assert.Equal("txtur1", Find("rota").renderer.material.mainTexture.name);
        Play("tap", "wait");
        Assert.Equal(Color.blue, Find("player1(Clone)").renderer.material.color);
        Assert.Equal(60f, Find("player1(Clone)").rigidbody.velocity.y);
        Assert.Equal(Color.red, Find("sphere1").renderer.material.color);
        Play("tap", "wait");
        Assert.Equal(Color.red, Find("player1(Clone)").renderer.material.color);
        Assert.Equal(10f, Find("player1(Clone)").rigidbody.velocity.y);
        Assert.Equal(Color.blue, Find("sphere1").renderer.material.color);
        Assert.Equal(Color.red, Find("sphere2").renderer.material.color);
    }

    [Fact]
    public void Level12NeedsTheUpArrowAndLevel13TurnsGravityOff()
    {
        Level(12);
        Play("tap", "wait");
        // On level 12 a tap alone spawns no ball and the up arrow is needed in the same Play; that
        // ball keeps gravity, while the level 13 ball has it off.
        Assert.Null(Find("player1(Clone)"));
        Play("tap", "key UpArrow", "wait");
        Assert.True(Find("player1(Clone)").rigidbody.useGravity);
        Level(13);
        Play("tap", "wait");
        Assert.False(Find("player1(Clone)").rigidbody.useGravity);
    }

    [Fact]
    public void InputIsIgnoredWhileGameStateIsNotZero()
    {
        Level(1);
        // GameState lives on the control component of launcher. While it is 1 both the tap and
        // Escape are dropped, so no ball exists and level 1 stays loaded; back at 0, Escape loads
        // level 0.
        Find("launcher").GetComponent<control>().GameState = 1;
        Play("tap", "key Escape", "wait");
        Assert.Null(Find("player1(Clone)"));
        Assert.Equal(1, Application.loadedLevel);
        Find("launcher").GetComponent<control>().GameState = 0;
        Play("key Escape", "wait");
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void KeyboardLevelsLaunchOnTheUpArrowAndLevel2LeadsToLevel3()
    {
        // On level 2 the up arrow launches a green ball at 30 upward, and three hits on rota load
        // level3, where the ball is blue at 60.
        Level(2, true);
        Play("key UpArrow", "wait");
        Assert.Equal(Color.green, Find("player1(Clone)").renderer.material.color);
        Assert.Equal(30f, Find("player1(Clone)").rigidbody.velocity.y);
        Play("hit player1(Clone) rota", "wait", "hit player1(Clone) rota", "wait", "hit player1(Clone) rota", "wait");
        Assert.Equal("level3", Application.loadedLevelName);
        Play("wait", "key UpArrow", "wait");
        Assert.Equal(Color.blue, Find("player1(Clone)").renderer.material.color);
        Assert.Equal(60f, Find("player1(Clone)").rigidbody.velocity.y);
        Play("hit player1(Clone) rota", "wait", "hit player1(Clone) rota", "wait", "hit player1(Clone) rota", "wait");
        // Three more rota hits on level 3 empty the Ball counter and draw the level-complete image
        // at (555, 335) with size 200 by 50.
        Assert.Equal("Ball:0", Find("ball").GetComponent<GUIText>().text);
        Assert.Contains("_levelcopmleteImage (555, 335, 200, 50)", Engine.drawn);
        // A further launch and hit after completion leaves both the counter and the drawn image
        // unchanged.
        Play("key UpArrow", "wait", "hit player1(Clone) rota", "wait");
        Assert.Equal("Ball:0", Find("ball").GetComponent<GUIText>().text);
        Assert.Contains("_levelcopmleteImage (555, 335, 200, 50)", Engine.drawn);
    }
}
