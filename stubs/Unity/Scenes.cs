// Stand-in for Unity's scene loading (UnityEngine.SceneManagement). Scene files are not written:
// a scene is built by the function that the start registers under its name (Engine.RegisterScene).
using UnityEngine.StandIn;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        /// <summary>Loads at the end of the frame, as Unity does: what is not kept is destroyed first.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.QueueScene(sceneName);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return Engine.QueueScene(sceneName);
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = Engine.ActiveScene };
        }
    }
}
