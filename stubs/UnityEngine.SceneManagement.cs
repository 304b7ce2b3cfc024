// A plain stand-in for Unity's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static event Action<int> sceneLoaded;

    public static void LoadScene(int sceneBuildIndex)
    {
        GameObject.scene.Clear();
        // Runs the handler at once, unlike Unity, whose LoadScene completes on the next frame.
        sceneLoaded(sceneBuildIndex);
    }
}
