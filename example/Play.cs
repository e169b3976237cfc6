// Does the engine's part: builds a level and sends it messages.
using UnityEngine;
public static class Play {
    public static GameObject ball, wall, brick, loseCollider, music;
    public static Paddle paddle;
    public static void Level(string name) {
        // The order matters: the tests read Application.loadedLevel 2 as Win and 3 as Lose.
        Application.levels = new[] { "Start", "Level_01", "Win", "Lose" };
        Screen.width = 800;
        // A MusicPlayer exists before the level loads. The tests expect the object of the later
        // one made below to be gone, while a MusicPlayer can still be found.
        Make<MusicPlayer>();
        Make<LevelManager>().LoadLevel(name);
        Make<LevelManager>();
        music = Make<MusicPlayer>().gameObject;
        loseCollider = Make<LoseCollider>().gameObject;
        wall = Make<Brick>().gameObject;
        paddle = Make<Paddle>();
        // With Screen.width at 800, the tests expect mouse x 200 to put the ball at x 4, and mouse
        // x 1000 to stop at this limit of 15.5.
        paddle.maxX = 15.5f;
        ball = Make<Rigidbody2D>().gameObject;
        ball.AddComponent<AudioSource>();
        ball.AddComponent<Orb>();
        brick = Make<SpriteRenderer>().gameObject;
        brick.tag = "Breakable";
        var breakable = brick.AddComponent<Brick>();
        breakable.sprites = new[] { new Sprite() };
        breakable.smoke = Make<ParticleSystem>().gameObject;
        Send("Start");
    }
    static T Make<T>() where T : Component, new() => new GameObject().AddComponent<T>();
    public static void Send(string message) => System.Array.ForEach(new[] { wall, paddle.gameObject, ball, brick }, g => g.SendMessage(message));
    public static void Main() {
        Level("Level_01");
        Input.mousePosition = new Vector3(200, 0, 0);
        Input.mouseButtons[0] = true;
        Send("Update");
        Debug.Log($"paddle {paddle.transform.position}, ball {ball.transform.position}, velocity {ball.GetComponent<Rigidbody2D>().velocity}");
        // The loop ends once the brick's object leaves the live list, because the Object bool
        // conversion then gives false.
        while (brick) {
            brick.SendMessage("OnCollisionEnter2D");
        }
    }
}
