// Stand-in for Unity's scene manager: loading a scene only makes it the active scene, numbered by the build order in Scenes.txt; the host builds its objects.
using System;
using System.IO;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly string[] buildScenes = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Scenes.txt"));
        static Scene active = new Scene { name = buildScenes[0], buildIndex = 0 };

        public static Scene GetActiveScene() => active;

        public static void LoadScene(int sceneBuildIndex) =>
            active = new Scene { name = buildScenes[sceneBuildIndex], buildIndex = sceneBuildIndex };

        public static void LoadScene(string sceneName) =>
            active = new Scene { name = sceneName, buildIndex = Array.IndexOf(buildScenes, sceneName) };
    }
}
