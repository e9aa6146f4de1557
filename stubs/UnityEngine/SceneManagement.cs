// Stand-in for UnityEngine.SceneManagement: one active scene at a time; LoadScene asks the engine loop to unload
// the scene at the end of the frame and to build the named one through the host's builder.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }

        public GameObject[] GetRootGameObjects()
        {
            List<GameObject> roots = new List<GameObject>();
            GetRootGameObjects(roots);
            return roots.ToArray();
        }

        public void GetRootGameObjects(List<GameObject> rootGameObjects)
        {
            rootGameObjects.Clear();
            foreach (GameObject go in EngineLoop.AllGameObjects)
            {
                if (!go.isDestroyed && go.transform.parent == null) rootGameObjects.Add(go);
            }
        }
    }

    public static class SceneManager
    {
        private static Scene active = new Scene { name = "" };

        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;

        public static int sceneCount => 1;
        public static Scene GetActiveScene() => active;
        public static Scene GetSceneAt(int index) => active;

        public static void LoadScene(string sceneName) => EngineLoop.RequestSceneLoad(sceneName);

        internal static void SetActiveSceneName(string name) => active = new Scene { name = name };
        internal static void RaiseUnloaded(Scene scene) => sceneUnloaded?.Invoke(scene);
        internal static void RaiseLoaded(Scene scene) => sceneLoaded?.Invoke(scene, LoadSceneMode.Single);

        /// <summary>Drops every handler: a fresh engine for the next run.</summary>
        public static void Reset()
        {
            sceneLoaded = null;
            sceneUnloaded = null;
            active = new Scene { name = "" };
        }
    }
}
