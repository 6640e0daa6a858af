/*
 * Checks scripted motion on level 1: engel and platform turn at the SolCube and SagCube walls,
 * lazer toggles on a frame count, and spinner and yspinner rotate.
 */
using UnityEngine;
using Xunit;
using static Game;

public class MotionTests
{
    [Fact]
    public void ObstaclesTurnAtTheWalls()
    {
        Level(1);
        Play("hit engel SolCube", "hit platform SolCube", "wait");
        // After the SolCube hits both objects still read x 0 to three places. One wait after the
        // SagCube hits each has moved to x -0.1.
        Assert.Equal(0f, Find("engel").transform.position.x, 3);
        Assert.Equal(0f, Find("platform").transform.position.x, 3);
        Play("hit engel SagCube", "hit platform SagCube", "wait");
        Assert.Equal(-0.1f, Find("engel").transform.position.x, 3);
        Assert.Equal(-0.1f, Find("platform").transform.position.x, 3);
    }

    [Fact]
    public void TheLaserBlinksOnAFrameCount()
    {
        Level(1);
        // lazer is active after 18 frames, off after the 19th and active again after 20 more.
        Play("wait 18");
        Assert.True(Find("lazer").activeSelf);
        Play("wait");
        Assert.False(Find("lazer").activeSelf);
        Play("wait 20");
        Assert.True(Find("lazer").activeSelf);
    }

    [Fact]
    public void SpinnersTurnAboutTheirAxes()
    {
        Level(1);
        // yspinner reads 359 degrees about y right after loading. spinner keeps x at 0 while
        // reaching about 33.67 about z after 100 frames, and x leaves 0 within 30 more.
        Assert.Equal(359f, Find("yspinner").transform.rotation.eulerAngles.y, 1);
        Play("wait 100");
        Assert.Equal(0f, Find("spinner").transform.rotation.eulerAngles.x);
        Assert.Equal(33.67f, Find("spinner").transform.rotation.eulerAngles.z, 1);
        Play("wait 30");
        Assert.NotEqual(0f, Find("spinner").transform.rotation.eulerAngles.x);
    }
}
