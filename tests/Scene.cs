/*
 * Wraps the Player so the test classes can drive a scene as text: Start loads a named scene at a
 * chosen frame length, Run feeds it command lines such as "click" or "drag", and Find, Get, Text
 * and Sprite read objects back by path. Test parallelization is turned off for the assembly, so
 * each test has the shared scene to itself.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Test helper: a scene in the Player, driven by typed commands.</summary>
static class Scene
{
    public static void Start(string name, int frameMilliseconds = 0)
    {
        // The frame length has to be set before Player.Start loads the scene.
        Player.FrameMilliseconds = frameMilliseconds;
        Player.Start(name);
    }

    public static string Run(params string[] lines)
    {
        // Runs the lines one after another in the given order and joins whatever each returns into
        // one string.
        return string.Concat(lines.Select(Player.Run));
    }

    public static GameObject Find(string name)
    {
        return Player.FindObject(name);
    }

    public static T Get<T>(string name) where T : Component
    {
        return Find(name).GetComponent<T>();
    }

    /// <summary>A shown label's text; null when hidden.</summary>
    public static string Text(string name)
    {
        // Find gives null for a hidden object, so this yields null; Get and Sprite have no such
        // guard.
        return Find(name)?.GetComponent<UILabel>().text;
    }

    public static string Sprite(string name)
    {
        return Get<UISprite>(name).spriteName;
    }
}
