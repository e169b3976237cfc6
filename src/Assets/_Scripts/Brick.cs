/*
 * Counts hits on bricks tagged "Breakable", swapping sprites per hit, and destroys the brick on
 * its final hit. A static counter of live breakable bricks is raised in Start and lowered on
 * destruction. LevelManager.BrickDestroyed reads that counter to decide when the level is cleared.
 */
using UnityEngine;

public class Brick : MonoBehaviour {

    // config
    public AudioClip clip;
    public Sprite[] sprites;
    /// <summary>
    /// Static, so it is shared by all bricks and keeps its value across scene loads unless
    /// something resets it.
    /// </summary>
    public static int brickCount = 0;
    public GameObject smoke;

    bool isBreakable;
    int timesHit;
    LevelManager levelManager;

    // Use this for initialization
    void Start() {
        isBreakable = tag == "Breakable";
        if (isBreakable) {
            brickCount++;
        }

        timesHit = 0;
        levelManager = FindObjectOfType<LevelManager>();

    }

    // Update is called once per frame
    void Update() {

    }

    // called when touching
    void OnCollisionEnter2D(Collision2D collision) {

        if (isBreakable) {
            HandleHits();
        }

    }

    void HandleHits() {

        timesHit++;

        // One hit per damage sprite plus a final one: two sprites means hits one and two swap
        // sprites and hit three destroys.
        int maxHits = sprites.Length + 1;

        if (timesHit >= maxHits) {
            // Decremented before BrickDestroyed so the manager sees the updated count.
            brickCount--;
            AudioSource.PlayClipAtPoint(clip, transform.position, 0.3f);
            levelManager.BrickDestroyed();
            ParticleHandler();
            DestroyObject(gameObject);
        } else {
            LoadSprites();
        }
    }




    void LoadSprites() {
        // After hit n this shows sprites[n - 1], so the first hit uses sprites[0].
        if (sprites[timesHit - 1]) {
            GetComponent<SpriteRenderer>().sprite = sprites[timesHit - 1];
        } else {
            Debug.LogError("Script is missing");
        }
    }

    void ParticleHandler() {
       
       
        Vector3 spawnPosition = gameObject.transform.position + new Vector3(0,0,-2);
        GameObject smokeObject = Instantiate(smoke, spawnPosition,Quaternion.identity );
        // Tints the smoke with the brick's own sprite color.
        smokeObject.GetComponent<ParticleSystem>().startColor = gameObject.GetComponent<SpriteRenderer>().color;
    }

    void WinSimulate() {
        levelManager.LoadNextLevel();
    }
}
