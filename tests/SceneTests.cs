/*
 * Checks the Scene Lua scripts for scene loading, data tables, object pools, debugger windows and
 * a missing build info file. SceneLists returns three comma-joined lists of scene paths. The load
 * test reads them after each call and frame to see a scene move from the first list to the second,
 * and from the third list to gone.
 */
using LuaInterface;
using Xunit;

// Scenes, data tables, object pools, debugger windows and a missing build info file from Lua.
public class SceneTests : StartedTest
{
    public SceneTests() : base("Scene")
    {
    }

    [Fact]
    public void LoadAndUnloadMoveTheSceneBetweenTheListsFrameByFrame()
    {
        // Main loaded Start.unity before.
        const string start = "Assets/Scenes/Start.unity", menu = "Assets/Scenes/Menu.unity";
        Call("LoadScene", menu);
        Assert.Equal(new object[] { start + "," + menu, "", "" }, Call("SceneLists"));
        Program.Frame();
        // A single frame finishes both loads, so Start and Menu move together into the second
        // list.
        Assert.Equal(new object[] { "", start + "," + menu, "" }, Call("SceneLists"));
        Call("UnloadScene", menu);
        Assert.Equal(new object[] { "", start, menu }, Call("SceneLists"));
        Program.Frame();
        // One frame after UnloadScene, Menu leaves the third list as well.
        Assert.Equal(new object[] { "", start, "" }, Call("SceneLists"));
        Assert.Equal("Menu", Call("SceneName", menu)[0]);
    }

    [Fact]
    public void ADataTableIsCreatedFoundCountedAndDestroyed()
    {
        Assert.Equal(new object[] { true, 1.0, true, false, 0.0 }, Call("DataTables"));
        Assert.Equal(true, Call("LoadDataTable", "Item.txt")[0]);
    }

    [Fact]
    public void AnObjectPoolIsCreatedFoundCountedAndDestroyed()
    {
        Assert.Equal(new object[] { true, 1.0, true, false, 0.0 }, Call("ObjectPools"));
    }

    [Fact]
    public void ADebuggerWindowIsRegisteredAndFoundOnlyOnceAtAPath()
    {
        Assert.Equal(new object[] { true, true, false }, Call("DebuggerWindow", "Test/Console"));
    }

    [Fact]
    public void AMissingBuildInfoFileFails()
    {
        LuaException e = Assert.Throws<LuaException>(() => Call("InitBuildInfo"));
        Assert.Contains("Can not load build info", e.Message);
    }
}
