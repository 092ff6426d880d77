using System;
using System.Linq;
using System.Reflection;
using BelraRix.Global.ButReq;
using UnityEngine;
using Xunit;

/// <summary>
/// Test helper: a fresh client (as after a restart of the player) against a game server stand-in
/// started in-process on a free port.
/// </summary>
static class Game
{
    public static GameServer.GameServer Server;

    public static GameServer.State Start()
    {
        Server?.Stop();
        Server = new GameServer.GameServer(GameServer.State.Load(GameServer.State.DefaultSeed));
        Server.Start(0);
        RestartClient();
        LorronexServer.Port = Server.Port;
        Scene.Start("login", 1);
        return Server.State;
    }

    /// <summary>Logs in and waits until the character previews stand.</summary>
    public static void Login(string account, string password)
    {
        Scene.Run("type Username " + account, "type Password " + password, "click LoginButton");
        Until(() => Scene.Find("loadProgress(Clone)") == null);
    }

    /// <summary>
    /// A fresh game in the main city with hero's 青锋, or 紫烟 (magician); prepare changes the
    /// stand-in's character first. Gives that character.
    /// </summary>
    public static GameServer.State.Character EnterCity(bool magician = false, Action<GameServer.State.Character> prepare = null)
    {
        GameServer.State.Character c = Start().Accounts[0].Characters[magician ? 1 : 0];
        prepare?.Invoke(c);
        Login("hero", "123456");
        Scene.Run(magician ? "click PlayerCenter/Magician(Clone)" : "click OkButton");
        Until(() => Application.loadedLevelName == "A001_zhucheng");
        Scene.Run("frames 2");
        return c;
    }

    /// <summary>Waits for the tip box, closes it and gives its text.</summary>
    public static string Tip()
    {
        Until(() => Scene.Text("BoxTipSingleButton(Clone)/Label")?.Length > 0);
        string text = Scene.Text("BoxTipSingleButton(Clone)/Label");
        Scene.Run("click BoxTipSingleButton(Clone)/Button", "frames 1");
        return text;
    }

    /// <summary>Runs frames until done holds (replies take real time to arrive).</summary>
    public static void Until(Func<bool> done, int seconds = 10)
    {
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (!done() && clock.Elapsed.TotalSeconds < seconds)
        {
            Scene.Run("frames 1");
        }
        Assert.True(done(), "not reached within " + seconds + " s");
    }

    static System.Collections.Generic.Dictionary<FieldInfo, object> initial;

    /// <summary>Takes the start values as the tests load, before any test touches the client.</summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void TakeStartValues()
    {
        RestartClient();
    }

    /// <summary>Every static of the game code (the protocol layer aside) back to its start value.</summary>
    static void RestartClient()
    {
        (typeof(LorronexServer).GetField("gInstance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null) as LorronexServer)?.channel.Close();
        if (initial == null)
        {
            initial = new System.Collections.Generic.Dictionary<FieldInfo, object>();
            foreach (Type type in typeof(LorronexServer).Assembly.GetTypes().Where(t => !t.IsGenericTypeDefinition && !(t.Namespace ?? "").StartsWith("GARVOLIX")))
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly))
                {
                    initial[f] = f.GetValue(null);
                }
            }
        }
        foreach (var pair in initial)
        {
            // A collection starts again empty (or as it was), in a new instance.
            object value = pair.Value is System.Collections.ICollection ? Activator.CreateInstance(pair.Value.GetType(), pair.Value) : pair.Value;
            pair.Key.SetValue(null, value);
        }
    }
}
