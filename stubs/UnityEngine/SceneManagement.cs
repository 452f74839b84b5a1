// Stand-in for the Unity engine: scene loading is handed on to the host, which builds the scene.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        private static Scene active;

        // The host hears of each load request here.
        public static event UnityAction<string> loadRequested;

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void SetActiveScene(Scene scene)
        {
            active = scene;
        }

        public static void LoadScene(string sceneName)
        {
            loadRequested?.Invoke(sceneName);
        }
    }
}
