// Unity stand-in: the start builds the scene.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static Action<string> loader;
    public static void LoadScene(string sceneName) => loader(sceneName);
}
