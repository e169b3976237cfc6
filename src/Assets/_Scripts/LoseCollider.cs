/*
 * Any trigger entry zeroes the shared brick count, so the next scene's bricks count afresh, then
 * loads "Lose".
 */
using UnityEngine;

public class LoseCollider : MonoBehaviour {

    LevelManager levelManager;
    

	void OnTriggerEnter2D (Collider2D collider) {

        levelManager = FindObjectOfType<LevelManager>();

        Brick.brickCount = 0;

        levelManager.LoadLevel("Lose");

    }

    void OnCollisionEnter2D(Collision2D collision) {

    }


}
