/*
 * Checks the game scripts through the Play harness. xUnit makes a fresh class instance for each
 * test, and its constructor zeroes the static Brick.brickCount and rebuilds Level_01. Each test
 * then drives the level with messages and Input values. Input is static and is not reset here, so
 * a mouse button pressed in one test stays pressed for any test that runs after it.
 */
using UnityEngine;
using Xunit;
public class GameTests {
    public GameTests() {
        Brick.brickCount = 0;
        Play.Level("Level_01");
    }
    [Fact]
    public void PaddleAndBall() {
        Input.mousePosition = new Vector3(200, 0, 0);
        Play.Send("Update");
        Assert.Equal(4, Play.ball.transform.position.x);
        Input.mouseButtons[0] = true;
        Input.mousePosition = new Vector3(1000, 0, 0);
        Play.Send("Update");
        Assert.Equal(15.5f, Play.ball.transform.position.x);
        var body = Play.ball.GetComponent<Rigidbody2D>();
        Assert.Equal(new Vector2(2, 10), body.velocity);
        Play.ball.SendMessage("OnCollisionEnter2D");
        // Expects the bounce to raise vertical speed above 10 by at most 0.2.
        Assert.InRange(body.velocity.y, 10.000001f, 10.2f);
        Play.paddle.autoPlay = true;
        Play.ball.transform.position = new Vector3(3, 5, 0);
        Play.Send("Update");
        Assert.Equal(3, Play.paddle.transform.position.x);
    }
    [Fact]
    public void Bricks() {
        Play.wall.SendMessage("OnCollisionEnter2D");
        Play.brick.SendMessage("OnCollisionEnter2D");
        Assert.NotNull(Play.brick.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(1, Brick.brickCount);
        Play.brick.SendMessage("OnCollisionEnter2D");
        // Index 2 in Play's level list is Win, reached after the brick's second hit.
        Assert.Equal(2, Application.loadedLevel);
    }
    [Fact]
    public void Lose() {
        Play.loseCollider.SendMessage("OnTriggerEnter2D");
        Assert.Equal(3, Application.loadedLevel);
        Assert.Equal(0, Brick.brickCount);
    }
    [Fact]
    public void MenuAndMusic() {
        Assert.NotNull(Object.FindObjectOfType<MusicPlayer>());
        Assert.False(Play.music);
        Object.FindObjectOfType<LevelManager>().Quit();
        Assert.False(Application.isPlaying);
    }
}
