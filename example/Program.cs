using System;
using System.Linq;
using GameFramework.Procedure;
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

    static IProcedureManager procedureManager;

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
            Shutdown();
        }
    }

    /// <summary>
    /// The scene's work and the start of Lua, then the procedures: one per module named, the first
    /// started. What a previous start left is shut down first.
    /// </summary>
    public static GameObject Start(string luaFolder, params string[] procedureModules)
    {
        Shutdown();
        Application.streamingAssetsPath = luaFolder;
        GameObject gameFramework = new GameObject("GameFramework");
        gameFramework.AddComponent<EventComponent>();
        gameFramework.AddComponent<LocationComponent>();
        gameFramework.AddComponent<SDKComponent>();
        gameFramework.AddComponent<UIComponent>();
        gameFramework.AddComponent<LocalizationComponent>();
        gameFramework.AddComponent<NetworkComponent>();
        gameFramework.AddComponent<LocalstorageComponent>();
        gameFramework.AddComponent<TimerComponent>();
        gameFramework.AddComponent<EntityComponent>();
        gameFramework.AddComponent<ResourceComponent>();
        gameFramework.AddComponent<DownloadComponent>();
        gameFramework.AddComponent<SceneComponent>();
        gameFramework.AddComponent<DataTableComponent>();
        gameFramework.AddComponent<ConfigComponent>();
        gameFramework.AddComponent<ObjectPoolComponent>();
        gameFramework.AddComponent<DebuggerComponent>();
        gameFramework.AddComponent<UnityGameFramework.Custom.LoopItemComponent>();
        LuaComponent lua = gameFramework.AddComponent<LuaComponent>();
        lua.SearchPath = luaFolder;
        lua.Initialization();
        if (procedureModules.Length > 0)
        {
            ProcedureBase[] procedures = procedureModules.Select(name => (ProcedureBase)new ProcedureLuaAdapter(name)).ToArray();
            procedureManager = new ProcedureManager();
            procedureManager.Initialize(procedures);
            procedureManager.StartProcedure(procedureModules[0]);
        }
        return gameFramework;
    }

    /// <summary>
    /// One frame: every framework component's Update, as the engine calls it, the running tweens,
    /// the current procedure's, then the canvases render.
    /// </summary>
    public static void Frame()
    {
        Time.deltaTime = FrameTime;
        Time.unscaledDeltaTime = FrameTime;
        foreach (GameObject owner in GameEntry.Components.Select(c => c.gameObject).Distinct().ToArray())
        {
            owner.SendMessage("Update");
        }
        DG.Tweening.DOTween.ManualUpdate(Time.deltaTime, Time.unscaledDeltaTime);
        if (procedureManager != null)
        {
            procedureManager.Update(Time.deltaTime, Time.unscaledDeltaTime);
        }
        // The canvases render: UI graphics changed in the frame are rebuilt.
        Canvas.ForceUpdateCanvases();
    }

    /// <summary>
    /// The framework's shutdown: the current procedure leaves and every procedure is destroyed, then
    /// GameEntry destroys the components.
    /// </summary>
    public static void Shutdown()
    {
        IProcedureManager manager = procedureManager;
        procedureManager = null;
        try
        {
            if (manager != null)
            {
                manager.Shutdown();
            }
        }
        finally
        {
            GameEntry.Shutdown(ShutdownType.Quit);
        }
    }
}
