/*
 * Base for the scene tests: each test gets a fresh saved-value file and registered scenes; tests
 * run one at a time because the saved values and scene objects are shared statics.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from empty saved values in a file of its own, never the player's.
public abstract class GameTest
{
    protected GameTest()
    {
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
        PlayerPrefs.DeleteAll();
        Scenes.Register();
    }

    protected static void Load(string scene, float seconds = 0)
    {
        Engine.Load(scene);
        Program.Wait(seconds);
    }

    protected static void Do(params string[] commands)
    {
        // Each command must answer with an empty string; any other reply fails the test and shows
        // that reply.
        foreach (string command in commands) Assert.Equal("", Program.Do(command));
    }

    protected static T Find<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }

    protected static Vector2 At(string name) { return ((RectTransform)GameObject.Find(name).transform).anchoredPosition; }

    protected static string Printed(Action action)
    {
        TextWriter old = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Console output is restored even if the action throws, so later output is not lost into
        // this writer.
        try { action(); } finally { Console.SetOut(old); }
        return output.ToString();
    }
}
