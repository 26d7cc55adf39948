/*
 * Runs procedure scripts from the Lua/Procedure folder and checks, in order, the hook calls they
 * log to a file. Run reads the log path from the Lua global logFile and pumps the frames. It then
 * shuts down, so the closing hooks get logged, and reads and deletes the file.
 */
using System;
using System.IO;
using LuaInterface;
using UnityGameFramework.Runtime;
using Xunit;

public class ProcedureTests : StartedTest
{
    static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lua", "Procedure");

    public ProcedureTests() : base("Procedure")
    {
    }

    // Starts the procedures, runs the frames, shuts down and answers what the procedures logged.
    static string Run(int frames, params string[] procedures)
    {
        Program.Start(Folder, procedures);
        string logFile = (string)GameEntry.GetComponent<LuaComponent>().LuaState["logFile"];
        for (int i = 0; i < frames; i++)
        {
            Program.Frame();
        }
        // Shutdown comes before the read because the OnLeave and OnDestroy entries are written
        // only then.
        Program.Shutdown();
        string log = File.ReadAllText(logFile).TrimEnd();
        File.Delete(logFile);
        return log;
    }

    [Fact]
    public void TheFirstProcedureRunsItsHooksUntilShutdown()
    {
        // Each frame logs one OnUpdate with 0.0333 for both times. Only the first procedure
        // enters, yet both are destroyed.
        Assert.Equal("A.New(GameFramework.Procedure.ProcedureLuaAdapter) A.OnInit A.OnEnter"
            + " A.OnUpdate(0.0333,0.0333) A.OnUpdate(0.0333,0.0333) A.OnUpdate(0.0333,0.0333)"
            + " A.OnLeave A.OnDestroy B.OnDestroy", Run(3, "ProcedureA", "ProcedureB"));
    }

    [Fact]
    public void AProcedureWithoutOnUpdateRuns()
    {
        Assert.Equal("B.OnEnter B.OnDestroy", Run(2, "ProcedureB"));
    }

    [Fact]
    public void AProcedureChangesToAnotherFromLua()
    {
        Assert.Equal("Loading.OnEnter Loading.Refused Loading.OnLeave Playing.OnEnter Playing.OnUpdate Playing.OnUpdate",
            Run(3, "Loading", "Playing"));
    }

    [Fact]
    public void AnUnknownModuleFailsWithLuasMessage()
    {
        LuaException e = Assert.Throws<LuaException>(() => Program.Start(Folder, "NoSuchProcedure"));
        Assert.Contains("module 'NoSuchProcedure' not found", e.Message);
    }
}
