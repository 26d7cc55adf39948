using System;
using System.Linq;
using UnityEngine;
using UnityGameFramework.Runtime;

/// <summary>
/// The start: plays the engine's part. It builds the GameFramework object with the framework
/// components, starts Lua, runs the frames and shuts the framework down.
/// Usage: Example.exe &lt;lua folder&gt; [frames] [procedure module ...]
/// </summary>
public static class Program
{
    public const float FrameTime = 1f / 30f;

    public static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: Example.exe <lua folder> [frames] [procedure module ...]");
            return 1;
        }
        try
        {
            int frames = args.Length > 1 ? int.Parse(args[1]) : 1;
            Start(args[0], args.Skip(2).ToArray());
            for (int i = 0; i < frames; i++)
            {
                Frame();
            }
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
        finally
        {
            GameEntry.Shutdown(ShutdownType.Quit);
        }
    }

    /// <summary>
    /// The scene's work and the start of Lua; what a previous start left is shut down first.
    /// </summary>
    public static GameObject Start(string luaFolder, params string[] procedureModules)
    {
        GameEntry.Shutdown(ShutdownType.Quit);
        Application.streamingAssetsPath = luaFolder;
        GameObject gameFramework = new GameObject("GameFramework");
        gameFramework.AddComponent<LocationComponent>();
        gameFramework.AddComponent<SDKComponent>();
        LuaComponent lua = gameFramework.AddComponent<LuaComponent>();
        lua.SearchPath = luaFolder;
        lua.Initialization();
        return gameFramework;
    }

    /// <summary>
    /// One frame: every framework component's Update, as the engine calls it.
    /// </summary>
    public static void Frame()
    {
        Time.deltaTime = FrameTime;
        Time.unscaledDeltaTime = FrameTime;
        foreach (GameObject owner in GameEntry.Components.Select(c => c.gameObject).Distinct().ToArray())
        {
            owner.SendMessage("Update");
        }
    }
}
