/*
 * Moves the paddle sideways every frame, following either the mouse or, when autoPlay is set, the
 * ball's x. The y position is kept and z is set to zero.
 */
using UnityEngine;

public class Paddle : MonoBehaviour {

    Orb orb;

    public bool autoPlay = false;
    public float maxX;
    public float minX;

    // Use this for initialization
    void Start () {
        orb = FindObjectOfType<Orb>();
    }
	
	// Update is called once per frame
	void Update () {

        if (!autoPlay) {
            MoveWithMouse();
        }
        else {
            AutoMove();
        }

    }

    void MoveWithMouse() {
        Vector3 paddlePos = new Vector3(8f, this.transform.position.y, 0f);
        // Maps the mouse across a 16-unit width; at half the screen width this gives 8, which is
        // then clamped to minX and maxX.
        float mousePosInUnits = (Input.mousePosition.x / Screen.width) * 16;
        paddlePos.x = Mathf.Clamp(mousePosInUnits, minX, maxX);
        this.transform.position = paddlePos;
    }

    void AutoMove() {
        Vector3 paddlePos = new Vector3(8f, this.transform.position.y, 0f);     
        float ballPosX = orb.transform.position.x;
        // Uses fixed limits of 0.5 to 15.5 rather than minX and maxX.
        paddlePos.x = Mathf.Clamp(ballPosX, 0.5f, 15.5f);
        this.transform.position = paddlePos;
    }
}
