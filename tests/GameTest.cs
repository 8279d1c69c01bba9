/*
 * Base class for the xUnit tests that stands in for the game host. Its constructor resets the
 * static state the scripts share, loads MainMenu and sends console output into a buffer, and
 * Dispose puts the console back. Tests create components with Add, run lifecycle messages through
 * Start and Frames, and read the buffer with Count. Test parallelization is disabled because the
 * static fields and the console are shared by every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the host's part for a test: resets the state the scripts share, captures what they write,
/// and builds, wires, starts and updates scene objects.
/// </summary>
public abstract class GameTest : IDisposable
{
    /// <summary>
    /// Holds the console writer in place before the test so Dispose can restore it.
    /// </summary>
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        // Static values live for the whole process, so every value a test may change is reset here
        // before it runs.
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
        Time.unscaledDeltaTime = 0.02f;
        AudioListener.pause = false;
        ColourButton.AndaScore = 0;
        ColourButton.andaNumber = 1;
        LevelComplete.missionComplete = false;
        DrivingLevelComplete.missionComplete = false;
        SceneManager.LoadScene("MainMenu");
        // From this point the scripts' console output goes into the buffer, and Count reads it.
        Console.SetOut(output);
    }

    public void Dispose() => Console.SetOut(console);

    /// <summary>
    /// Counts lines, not occurrences, by substring match. A line that holds the text twice counts
    /// once, and "AdMob" matches any line that mentions it.
    /// </summary>
    protected int Count(string text) => output.ToString().Split('\n').Count(line => line.Contains(text));

    protected static string Scene => SceneManager.GetActiveScene().name;

    /// <summary>Adds the script to a new object and fills each empty GameObject, Material and Text field, as the inspector would.</summary>
    protected static T Add<T>() where T : Component, new()
    {
        T script = new GameObject(typeof(T).Name).AddComponent<T>();
        // Covers public instance fields of the three listed types only. All other fields keep
        // their defaults.
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(GameObject))
                field.SetValue(script, new GameObject(field.Name));
            else if (field.FieldType == typeof(Material))
                field.SetValue(script, new Material());
            else if (field.FieldType == typeof(Text))
                field.SetValue(script, new GameObject(field.Name).AddComponent<Text>());
        }
        return script;
    }

    protected static T Field<T>(object script, string name) => (T)script.GetType().GetField(name).GetValue(script);

    protected static Collider Tagged(string tag) => new GameObject(tag) { tag = tag }.AddComponent<Collider>();

    /// <summary>
    /// Sends the messages in argument order, one object after another.
    /// </summary>
    protected static void Start(params Component[] scripts)
    {
        foreach (Component script in scripts)
            script.gameObject.SendMessage("Start");
    }

    /// <summary>
    /// Runs frame by frame: two scripts with count 3 give six Update calls, alternating between the
    /// two scripts.
    /// </summary>
    protected static void Frames(int count, params Component[] scripts)
    {
        for (int i = 0; i < count; i++)
            foreach (Component script in scripts)
                script.gameObject.SendMessage("Update");
    }
}
