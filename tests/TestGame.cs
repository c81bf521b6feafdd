/*
 * Hosts each test in its own temporary game, with fresh folders, reset singletons and a player
 * loop stepped by hand. The constructor writes the files, points Application at them, hooks the
 * log and quit events, adds GameEnter and then steps frames until the game starts or the given
 * condition holds. Tests reach the Lua state through Ctx and drive it with Run and Frames. Dispose
 * unhooks both events and deletes every folder under Root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using SLua;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the host does, on folders of its own: streaming assets (the shipped
/// base_setting.json and a lua/main.lua) and persistent data. Every main.lua gets the global ctx
/// first and sets started last.
/// </summary>
public sealed class TestGame : IDisposable
{
    public readonly string Root, Streaming, Persistent;
    public readonly List<string> Log = new List<string>();
    public bool Quit;

    public TestGame(string mainLua = "", Action<TestGame> prepare = null, string persistent = null, Func<TestGame, bool> until = null)
    {
        // The player loop and the static instance fields of GameContext and TimerManager outlive a
        // test, so they are cleared by reflection first; otherwise a new game would see the
        // previous game's context.
        PlayerLoop.Reset();
        foreach (Type t in new[] { typeof(GameContext), typeof(TimerManager) })
        {
            t.GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
        Root = Directory.CreateTempSubdirectory("game-test").FullName;
        Streaming = Root + "/streaming";
        // Passing persistent reuses an earlier game's data folder; it lies under that game's Root,
        // so that game must not be disposed yet.
        Persistent = persistent ?? Root + "/persistent";
        Directory.CreateDirectory(Streaming + "/lua");
        File.Copy(AppContext.BaseDirectory + "StreamingAssets/base_setting.json", Streaming + "/base_setting.json");
        File.WriteAllText(Streaming + "/lua/main.lua", Prelude + mainLua + "\nstarted = true");
        // prepare runs after the default files exist but before the paths are set and GameEnter
        // starts, so it can edit or add files that start-up will read.
        prepare?.Invoke(this);
        Application.streamingAssetsPath = Streaming;
        Application.persistentDataPath = Persistent;
        Application.logMessageReceived += OnLog;
        Application.quitting += OnQuit;
        new GameObject("GameEnter").AddComponent<GameEnter>();
        // The constructor returns even when the condition fails within 200 frames, so tests assert
        // Started or their own condition afterwards.
        Frames(until ?? (g => g.Started));
    }

    public const string Prelude = "ctx = select(2, GameContext.GetInstance())\n";

    public GameContext Ctx => GameContext.GetInstance();
    public LuaState Lua => Ctx.LuaState;
    /// <summary>
    /// The is true pattern gives false when started is unset or holds a value that is not a boolean
    /// true.
    /// </summary>
    public bool Started => Lua != null && Lua["started"] is true;

    public object Run(string code) => Lua.doString(code);

    public string Path(string relative) => Persistent + "/res/" + relative;

    // Runs frames until the condition holds, or gives false after max frames.
    public bool Frames(Func<TestGame, bool> until, int max = 200)
    {
        for (int i = 0; i < max; i++)
        {
            // The condition is checked before each frame, so one that already holds costs no
            // frame, and it is checked once more after the last frame.
            if (until(this)) return true;
            PlayerLoop.RunFrame();
            // The sleep lets real time pass between frames for work that advances with time rather
            // than with frames.
            Thread.Sleep(5);
        }
        return until(this);
    }

    /// <summary>
    /// Each entry is the LogType name, a colon and the message, so tests can match prefixes such as
    /// Error.
    /// </summary>
    void OnLog(string condition, string stackTrace, LogType type) => Log.Add(type + ": " + condition);

    void OnQuit() => Quit = true;

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        Application.quitting -= OnQuit;
        PlayerLoop.Reset();
        Directory.Delete(Root, true);
    }
}
