/*
 * Tests each script alone against the stub engine: each test builds fresh instances, calls their
 * messages directly, then checks velocities or destroyed flags. Input.Axes is a static dictionary,
 * so the Horizontal value the racket test sets stays set for later code in the same process.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void BallLaunchesDiagonally()
    {
        var ball = new BallContoller();
        ball.Start();
        Assert.Equal(new Vector3(20f, 0f, 20f), ball.rigidbody.velocity);
    }

    /// <summary>
    /// The first row expects 30,40 to become 9,12, the same direction at length 15, since 81 plus
    /// 144 is 225. The lopsided rows expect the larger component near 14.98 and the smaller near
    /// 2.25, within 0.01.
    /// </summary>
    [Theory]
    [InlineData(30f, 40f, 9f, 12f)]
    [InlineData(40f, 2f, 14.98f, 2.25f)]
    [InlineData(2f, 40f, 2.25f, 14.98f)]
    public void BounceResetsSpeedAndTriplesSmallComponent(float x, float z, float expectedX, float expectedZ)
    {
        var ball = new BallContoller();
        ball.rigidbody.velocity = new Vector3(x, 0f, z);
        ball.OnCollisionEnter();
        Assert.Equal(expectedX, ball.rigidbody.velocity.x, 0.01f);
        Assert.Equal(expectedZ, ball.rigidbody.velocity.z, 0.01f);
    }

    [Fact]
    public void BlockIsDestroyedByAnyHit()
    {
        var block = new BlockContoller();
        block.OnCollisionEnter(new Collision { gameObject = new GameObject() });
        Assert.True(block.gameObject.Destroyed);
    }

    [Fact]
    public void BottomWallDestroysTheBallNotItself()
    {
        var ball = new BallContoller();
        var wall = new BottomWallController();
        wall.OnCollisionEnter(new Collision { gameObject = ball.gameObject });
        Assert.True(ball.gameObject.Destroyed);
        Assert.False(wall.gameObject.Destroyed);
    }

    [Fact]
    public void RacketIsPushedEveryFrameByHorizontalAxis()
    {
        var racket = new RacketController();
        Input.Axes["Horizontal"] = -1f;
        racket.Update();
        racket.Update();
        Assert.Equal(new Vector3(-2000f, 0f, 0f), racket.rigidbody.velocity);
    }
}
