/*
 * Provides StartedTest, the base of every test class here, and LuaCoreTests, which checks the Lua
 * bridge itself. StartedTest's constructor starts the program on a Lua folder under the assembly's
 * base directory and keeps the LuaComponent. Call forwards to that component's CallFunction, and
 * Dispose shuts the program down. xUnit creates one instance per test, so each test gets a freshly
 * started program and shuts it down when done.
 */
using System;
using System.IO;
using LuaInterface;
using UnityGameFramework.Runtime;
using Xunit;

// Starts the program the way the example does, on the Lua folder under tests/Lua.
public abstract class StartedTest : IDisposable
{
    protected readonly LuaComponent lua;

    protected StartedTest(string luaFolder, params string[] procedures)
    {
        // The folder is resolved against the base directory, not the working folder, so the Lua
        // files are looked up beside the test assembly.
        Program.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lua", luaFolder), procedures);
        // The component is fetched after Start, so it belongs to the program just started.
        lua = GameEntry.GetComponent<LuaComponent>();
    }

    protected object[] Call(string function, params object[] args)
    {
        // Returns every value the Lua function returned; numbers arrive as double, hence 42.0 and
        // 2.0 in the assertions.
        return lua.CallFunction(function, args);
    }

    public void Dispose()
    {
        // Shutdown after each test keeps globals set by one test from reaching the next.
        Program.Shutdown();
    }
}

public class LuaCoreTests : StartedTest
{
    public LuaCoreTests() : base("Core")
    {
    }

    [Fact]
    public void StartRunsMain()
    {
        Assert.Equal(true, lua.LuaState["started"]);
    }

    [Fact]
    public void DoStringReturnsTheChunksTable()
    {
        Assert.Equal(42.0, Call("DoStringTable")[0]);
    }

    [Fact]
    public void DoStringReturnsATableThatHasEq()
    {
        Assert.Equal(1.0, Call("DoStringVectorTable")[0]);
    }

    [Fact]
    public void ANumberPassesForAString()
    {
        Assert.Equal("Not enough gold", Call("NumberKey")[0]);
    }

    [Fact]
    public void DoFileRunsTheFile()
    {
        Assert.Equal("yes", Call("DoFileRuns")[0]);
    }

    [Fact]
    public void DoFileLooksInTheSearchPathNotTheWorkingFolder()
    {
        // A decoy Extra.lua in the working folder sets a different value; DoFileRuns still
        // answering yes shows that the search path won.
        File.WriteAllText("Extra.lua", "extraLoaded = 'working folder'");
        try
        {
            Assert.Equal("yes", Call("DoFileRuns")[0]);
        }
        finally
        {
            File.Delete("Extra.lua");
        }
    }

    [Fact]
    public void CallFunctionAndCallMethodReturnResults()
    {
        Assert.Equal(new object[] { 5.0, "sum" }, Call("CallFunctionResults"));
        Assert.Equal(15.0, Call("CallMethodResults")[0]);
    }

    [Fact]
    public void CallingAMissingFunctionFails()
    {
        // A missing global function fails as a framework exception from CallFunction, not as a
        // LuaException.
        Assert.Throws<GameFramework.GameFrameworkException>(() => lua.CallFunction("NoSuchFunction"));
    }

    [Fact]
    public void GetFunctionGivesTheFunctionOrNil()
    {
        Assert.Equal(new object[] { 2.0, true }, Call("GetFunctionResults"));
    }

    [Fact]
    public void LuaGCCollects()
    {
        Assert.Equal(true, Call("CollectGarbage")[0]);
    }

    [Fact]
    public void LuaGCFreesTablesCSharpLetGo()
    {
        Call("PassTables");
        // Collecting and waiting for finalizers first means any release done by the C# wrappers
        // has happened before KeptAfterLuaGC measures.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.True((double)Call("KeptAfterLuaGC")[0] < 1000, "Lua still holds the tables C# let go of");
    }

    [Fact]
    public void LuaGCFreesUnsubscribedHandlers()
    {
        Call("SubscribeHandlers");
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.True((double)Call("KeptAfterLuaGC")[0] < 1000, "Lua still holds the handlers C# let go of");
    }

    [Fact]
    public void ACallTakesManyArguments()
    {
        // Sixty arguments, all null except the last, check both the count and that the final one
        // is not lost.
        object[] args = new object[60];
        args[59] = "last";
        Assert.Equal(new object[] { 60.0, "last" }, Call("LastArg", args));
    }

    [Fact]
    public void ADestroyedObjectReachesLuaAsNil()
    {
        UnityEngine.GameObject go = new UnityEngine.GameObject("Gone");
        UnityEngine.Object.Destroy(go);
        // Lua must see the destroyed object as nil rather than as a live object.
        Assert.Equal(true, Call("IsNil", go)[0]);
    }

    [Fact]
    public void AFailingIndexIsALuaException()
    {
        // An __index that raises makes GetLuaFunction throw with the Lua message; the second half
        // does the same to _G for GetFunction.
        LuaTable module = lua.DoString("return setmetatable({}, { __index = function(t, k) error('no member ' .. k) end })");
        Assert.Contains("no member OnPause", Assert.Throws<LuaException>(() => module.GetLuaFunction("OnPause")).Message);
        lua.DoString("setmetatable(_G, { __index = function(t, k) error('undeclared ' .. k) end })");
        Assert.Contains("undeclared NoSuchFunction", Assert.Throws<LuaException>(() => lua.GetFunction("NoSuchFunction")).Message);
    }

    [Fact]
    public void ActivatorCreatesAnObject()
    {
        Assert.Equal(typeof(LuaDebugTool).FullName, Call("ActivatorCreates")[0]);
    }

    [Fact]
    public void EventArgsKeepWhatTheyWereBuiltFrom()
    {
        Assert.Equal(new object[] { 7.0, "x", true, true }, Call("EventArgs"));
    }

    [Fact]
    public void ALuaFiredEventReachesItsLuaHandlerOnTheNextFrameUntilUnsubscribed()
    {
        Call("SubscribeLuaEvent");
        Call("FireLuaEvent", "first");
        // Events fired from Lua are queued, so nothing is handled until the next frame.
        Assert.Equal(0.0, Call("LuaEventsHandled")[0]);
        Program.Frame();
        Assert.Equal(new object[] { 1.0, "first", true }, Call("LuaEventsHandled"));
        Call("UnsubscribeLuaEvent");
        Call("FireLuaEvent", "second");
        Program.Frame();
        // After unsubscribing, the second event is not handled, so the count stays 1.
        Assert.Equal(1.0, Call("LuaEventsHandled")[0]);
    }

    [Fact]
    public void DebugToolDescribesATable()
    {
        Assert.Equal(new object[] { 2.0, "a: Double = 1", "b: String = two" }, Call("DescribeTable"));
    }

    [Fact]
    public void DebugToolDescribesAnObjectsMembers()
    {
        Assert.Equal(new object[] { 2.0, "Id: Int32 = 7", "UserData: String = x" }, Call("DescribeObject"));
    }

    [Fact]
    public void EnumValuesCompareAndPrint()
    {
        Assert.Equal(new object[] { "Quit", true, true, true }, Call("ShutdownTypes"));
    }

    [Fact]
    public void WrongArgumentsRaiseLuaErrors()
    {
        object[] r = Call("WrongArguments");
        // r[0] is false and the next three entries carry the error messages Lua caught, one for
        // each wrong call.
        Assert.Equal(false, r[0]);
        Assert.Contains("no overload for method takes '1' arguments", (string)r[1]);
        Assert.Contains("bad argument #2 (string expected, got table)", (string)r[2]);
        Assert.Contains("invalid arguments to ctor method: UnityGameFramework.Runtime.LuaEventArgs.New", (string)r[3]);
    }

    [Fact]
    public void LuaErrorsReachCSharpAsLuaException()
    {
        LuaException e = Assert.Throws<LuaException>(() => lua.DoString("error('boom')"));
        Assert.Contains("boom", e.Message);
    }
}
