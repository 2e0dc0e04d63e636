/*
 * Base of every test class. The constructor puts the game's static fields back to their first
 * values, resets the engine, sends its log into a list and seeds Random. Dispose fails the test if
 * any script error was logged. Tests run one at a time because the engine's state is static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts with a new engine, the example's scenes (as the game joins them) and the game's statics
// as they were before any test ran.
public abstract class GameTest : IDisposable
{
    /// <summary>
    /// Captured once, on first use of the class: every static field of the game's assembly that is
    /// neither const nor readonly.
    /// </summary>
    static readonly (FieldInfo field, object value)[] statics = typeof(Controller).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly)
        .Select(f => (f, f.GetValue(null))).ToArray();

    protected readonly List<string> log = new List<string>();

    protected GameTest()
    {
        foreach (var (field, value) in statics) field.SetValue(null, value);
        Engine.Reset();
        Engine.log = log.Add;
        Scenes.Register();
        UnityEngine.Random.InitState(7);
    }

    public void Dispose() => Assert.DoesNotContain(log, line => line.StartsWith("error"));

    protected static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    protected static int Count(string name) => Engine.scene.Count(o => o.name == name);

    protected static bool Drawn(string name) => Engine.gui.Any(d => d.name == name);

    /// <summary>
    /// Throws if nothing of that name was drawn in the last frame.
    /// </summary>
    protected static string Text(string name) => Engine.gui.First(d => d.name == name).text;
}
