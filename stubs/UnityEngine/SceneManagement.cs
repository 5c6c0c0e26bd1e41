// Stand-in for the Unity engine (not Unity itself): the scene list, which the host fills in build
// order with a builder for each scene, and scene loads that take effect at the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly List<(string name, Action build)> scenes = new List<(string name, Action build)>();
        static int active = -1;
        static int pending = -1;

        /// <summary>The host lists the scenes in build order, each with the code that builds its objects.</summary>
        public static void AddScene(string name, Action build) => scenes.Add((name, build));

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex >= 0 && sceneBuildIndex < scenes.Count)
                pending = sceneBuildIndex;
            else
                Console.WriteLine($"Scene with build index {sceneBuildIndex} couldn't be loaded: it is not in the build list.");
        }

        public static void LoadScene(string sceneName)
        {
            int index = scenes.FindIndex(s => s.name == sceneName);
            if (index >= 0)
                pending = index;
            else
                Console.WriteLine($"Scene '{sceneName}' couldn't be loaded: it is not in the build list.");
        }

        public static Scene GetActiveScene() => new Scene { name = scenes[active].name, buildIndex = active };

        /// <summary>The objects not kept leave, then the scene's builder runs.</summary>
        internal static void LoadPending()
        {
            if (pending < 0)
                return;
            GameObject.scene.RemoveAll(o => !o.kept);
            active = pending;
            pending = -1;
            scenes[active].build();
        }

        internal static void Reset()
        {
            scenes.Clear();
            active = -1;
            pending = -1;
        }
    }
}
