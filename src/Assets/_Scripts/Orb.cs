/*
 * The ball rides along with the paddle at its starting offset until the left mouse button is held,
 * then launches at (2, 10). After launch, each collision adds a small random push and plays its
 * sound.
 */
using UnityEngine;


public class Orb : MonoBehaviour {

    Paddle paddle;
    Vector3 paddleToBall;
    bool isStarted = false;

    void Start()
    {



        paddle = FindObjectOfType<Paddle>();
        // Captured once: ball at (8, 1) and paddle at (8, 0.5) keeps the ball 0.5 above the paddle
        // while waiting.
        paddleToBall = transform.position - paddle.transform.position;

    }

    // Update is called once per frame
    void Update()
    {

        if (!isStarted)
        {
            transform.position = paddle.transform.position + paddleToBall;

            if (Input.GetMouseButton(0))
            {
                isStarted = true;
                GetComponent<Rigidbody2D>().velocity = new Vector2(2f, 10f);
            }
        }
    }

    void OnCollisionEnter2D(Collision2D col)
    {

        // Each component is from 0 to 0.2, applied only after launch.
        Vector2 extraVelocity = new Vector2(Random.Range(0f, 0.2f), Random.Range(0f, 0.2f));

        if(isStarted)
        {
            GetComponent<Rigidbody2D>().velocity += extraVelocity;
            GetComponent<AudioSource>().Play();
           
        }

    }



    
}
