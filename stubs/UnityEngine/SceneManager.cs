// Stand-in for the Unity engine's scene loading (namespace UnityEngine.SceneManagement).
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The scene replaces the current one at the end of the frame; a name that is not in the
        /// build settings is logged and changes nothing.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            if (Engine.scenes.ContainsKey(sceneName))
                Engine.pending = sceneName;
            else
                Debug.Log("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
        }
    }
}
