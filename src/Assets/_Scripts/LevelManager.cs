/*
 * Scene-loading helpers: load by name, quit, step to the next build index, or step when no
 * breakable bricks remain.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelManager : MonoBehaviour {


    public void LoadLevel( string name ) {

        Application.LoadLevel(name);

    }

    public void Quit () {
        Application.Quit();
    }

    public void LoadNextLevel() {

        // With build index 2 loaded, this loads index 3.
        Application.LoadLevel(Application.loadedLevel+1);
    }

    public void BrickDestroyed() {

        if (Brick.brickCount <= 0) {
            LoadNextLevel(); }
        }

    }
