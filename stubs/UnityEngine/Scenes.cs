// Stand-in for the game engine's scene loading: the host registers a builder for each scene name.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The builder makes the scene's objects; they wake once it returns.</summary>
        public static void Register(string sceneName, Action build)
        {
            Engine.scenes[sceneName] = build;
        }

        /// <summary>Before the next frame the current scene's objects go and the named scene is built.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.sceneToLoad = sceneName;
        }
    }
}
