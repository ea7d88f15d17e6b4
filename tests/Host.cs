using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its controllers in statics, as Unity scripts do: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Does the host's part for the tests: a fresh run (new save folder, controllers dropped), the
/// start through InstanceOnce, frames, and the scene's serialized fields.
/// </summary>
static class Host
{
    /// <summary>
    /// A new run: an empty save folder and no controllers left from an earlier test.
    /// </summary>
    public static void NewRun()
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString());
        Drop(typeof(DungeonsController), "_dungeonesController");
        Drop(typeof(PlayerController), "_instance");
        Drop(typeof(UserGuide), "_instance");
        Drop(typeof(Singleton<TemporyData>), "_instance");
        Drop(typeof(Singleton<CrashReporter>), "_instance");
        onApplicationLaunched.hasLoggedIn = false;
    }

    /// <summary>
    /// Starts the game as Unity would: InstanceOnce's Awake, then its Start.
    /// </summary>
    public static GameObject Start()
    {
        GameObject app = Awake();
        app.SendMessage("Start");
        return app;
    }

    public static GameObject Awake()
    {
        var app = new GameObject("InstanceOnce");
        app.AddComponent<InstanceOnce>();
        app.SendMessage("Awake");
        return app;
    }

    public static void Frames(GameObject root, int count, float deltaTime)
    {
        for (int i = 0; i < count; i++)
        {
            Time.deltaTime = deltaTime;
            Time.realtimeSinceStartup += deltaTime;
            root.BroadcastMessage("Update");
            GUI.drawn.Clear();
            root.BroadcastMessage("OnGUI");
        }
    }

    public static void Serialized(object script, string field, object value)
    {
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
    }

    public static string Saved(string fileName)
    {
        return File.ReadAllText(Path.Combine(Application.persistentDataPath, fileName));
    }

    private static void Drop(Type type, string field)
    {
        type.GetField(field, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
    }
}
