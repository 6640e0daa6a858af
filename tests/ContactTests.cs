/*
 * Checks what happens after four kinds of contact in level 1: a ball hitting the target, a ball
 * hitting the platform, a ball entering bonus1, and the piece hitting the big sphere. Each test
 * restarts the game through Game.Level and then sends the host's commands. A contact is only
 * queued, so each sequence ends with a wait that lets the contact take effect.
 */
using UnityEngine;
using Xunit;
using static Game;

public class ContactTests
{
    [Fact]
    public void ABallOnTheTargetSticksToIt()
    {
        Level(1);
        Shoot();
        GameObject ball = Find("player1(Clone)");
        Assert.True(ball.rigidbody.isKinematic);
        Assert.Same(Find("rota").transform, ball.transform.parent);
    }

    [Fact]
    public void ABallOnThePlatformComesBackFromAbove()
    {
        Level(1);
        Play("tap", "wait", "hit player1(Clone) platform", "wait");
        GameObject ball = Assert.Single(Engine.objects.FindAll(o => o.name == "player1(Clone)"));
        Assert.Equal(new Vector3(0, 10.5f, 0), ball.transform.position);
        Assert.True(ball.rigidbody.useGravity);
    }

    [Fact]
    public void ABallInABonusTakesItAndShowsWhatItNames()
    {
        Level(1);
        Play("tap", "wait", "enter player1(Clone) bonus1", "wait");
        Assert.Null(Find("bonus1"));
        Assert.True(Find("gold2").activeSelf);
        Assert.True(Find("sphere1").activeSelf);
        Assert.Equal(354f, Find("bonus2").transform.rotation.eulerAngles.z, 1);
    }

    [Fact]
    public void APieceOnTheBigSphereSticksToIt()
    {
        Level(1);
        Play("hit piece BuyukKure", "wait");
        Assert.True(Find("piece").rigidbody.isKinematic);
        Assert.Same(Find("BuyukKure").transform, Find("piece").transform.parent);
    }
}
