// Stand-in for the Unity engine's services that the scripts call: frame time, log, saved preferences (in memory), application and audio.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale { get; set; } = 1;

        /// <summary>The frame time before scaling; the host sets it.</summary>
        public static float unscaledDeltaTime { get; set; } = 0.02f;

        public static float deltaTime => unscaledDeltaTime * timeScale;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        public static void SetString(string key, string value) => prefs[key] = value;
        public static string GetString(string key) => prefs.TryGetValue(key, out object value) && value is string text ? text : "";
        public static void SetInt(string key, int value) => prefs[key] = value;
        public static int GetInt(string key) => prefs.TryGetValue(key, out object value) && value is int number ? number : 0;
        public static void DeleteAll() => prefs.Clear();
    }

    public static class Application
    {
        public static string loadedLevelName => SceneManager.GetActiveScene().name;

        public static void LoadLevel(string name) => SceneManager.LoadScene(name);

        /// <summary>
        /// Only writes the address to the console; Unity opens it.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    }

    public static class AudioListener
    {
        /// <summary>
        /// Only a stored flag here; in Unity setting it pauses the audio.
        /// </summary>
        public static bool pause { get; set; }
    }
}
