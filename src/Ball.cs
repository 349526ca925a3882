using UnityEngine;
using UnityEngine.SceneManagement;
public class Ball : MonoBehaviour
{
    public float speed = 10;
    public float horizontalSpeed = 0.1f;
    Rigidbody rigidBody;
    bool thrown;

    // Use this for initialization
    void Start()
    {
        rigidBody = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        // check if we haven't thrown
        if (!thrown)
        {
            // if we haven't thrown we want to be able to move.
            float horizontalMovement = Input.GetAxis("Horizontal");
            // Position is a struct copy, so edits must be assigned back.
            Vector3 pos = transform.position;
            // adjust position according to horizontal movement
            pos.x += horizontalMovement * horizontalSpeed;
            // apply that position back to the transform
            transform.position = pos;
        }

        // GetButtonUp is true only on the release frame, and thrown prevents a second launch.
        if (
            !thrown &&
            Input.GetButtonUp("Fire1")
        )
        {
            // since we've thrown, we want to change our state so we no longer
            // get input
            thrown = true;
            // since we are physics objects, we want to tell the rigidbody to
            // take over.
            rigidBody.isKinematic = false;
            // rigidbodies have the concept of velocity, which is speed in
            // a specific direction.
            rigidBody.velocity = new Vector3(0, 0, speed);
        }
    }

    // Use this for physics updates
    void FixedUpdate()
    {
        // The thrown check keeps the waiting ball from restarting the level. Rest is judged by the
        // physics engine putting the body to sleep.
        if (thrown && rigidBody.IsSleeping())
        {
            // Reloading the scene resets the ball for the next throw.
            SceneManager.LoadScene("Scene 1");
        }
    }
}
