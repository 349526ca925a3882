// Example start doing Unity's part: loads Scene 1, runs a frame a typed line.
using UnityEngine;
using UnityEngine.SceneManagement;

// Builds Scene 1 from a kinematic ball and a camera given it to follow, then runs one frame per
// console line, feeding that line in as input and printing both positions after FixedUpdate,
// Update and LateUpdate.
GameObject ball = null, camera = null;
SceneManager.loader = sceneName =>
{
    Console.WriteLine("Load " + sceneName);
    ball = new GameObject();
    ball.AddComponent<Rigidbody>().isKinematic = true;
    ball.AddComponent<Ball>();
    ball.SendMessage("Start");
    camera = new GameObject();
    camera.AddComponent<MainCamera>().objectToFollow = ball;
};
SceneManager.LoadScene("Scene 1");
for (string line; (line = Console.ReadLine()) != null;)
{
    // Non-numeric lines such as fire leave axis at 0.
    float.TryParse(line, out var axis);
    Input.axes["Horizontal"] = axis;
    Input.buttonUp = line == "fire" ? "Fire1" : null;
    ball.SendMessage("FixedUpdate");
    ball.SendMessage("Update");
    camera.SendMessage("LateUpdate");
    Console.WriteLine($"ball {ball.transform.position} camera {camera.transform.position}");
}
