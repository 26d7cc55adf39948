/*
 * Checks how DelegateFactory turns Lua functions into .NET delegates on a started Core program.
 * Results flow back to the caller, and a self table is passed as the first argument. A null
 * function gives a no-op delegate, and an unregistered delegate type throws. RemoveDelegate takes
 * Lua entries out of a multicast chain. Each test builds its functions through Function, which
 * compiles an anonymous Lua function in the running state.
 */
using System;
using LuaInterface;
using Xunit;

// DelegateFactory on the Lua state of the started program, as registered by its LuaComponent.
public class DelegateFactoryTests : StartedTest
{
    public DelegateFactoryTests() : base("Core")
    {
    }

    LuaFunction Function(string body)
    {
        // Wraps the parameter list and body into a chunk and keeps its first return value; "(x)
        // return x * 2" becomes "return function(x) return x * 2 end".
        return (LuaFunction)lua.LuaState.DoString("return function" + body + " end")[0];
    }

    [Fact]
    public void DelegateReturnsTheFunctionsResult()
    {
        var d = (Func<int, int>)DelegateFactory.CreateDelegate(typeof(Func<int, int>), Function("(x) return x * 2"));
        Assert.Equal(42, d(21));
    }

    [Fact]
    public void WithSelfTheFunctionReceivesSelfFirst()
    {
        LuaTable self = lua.DoString("return { n = 40 }");
        var d = (Func<int, int>)DelegateFactory.CreateDelegate(typeof(Func<int, int>), Function("(self, x) return self.n + x"), self);
        Assert.Equal(42, d(2));
    }

    [Fact]
    public void NullFunctionGivesTheNoOp()
    {
        var d = (Func<int, int>)DelegateFactory.CreateDelegate(typeof(Func<int, int>), null);
        // A null function still gives a callable delegate, and its int result is the default 0.
        Assert.Equal(0, d(5));
    }

    [Fact]
    public void UnregisteredTypeThrows()
    {
        var e = Assert.Throws<LuaException>(() => DelegateFactory.CreateDelegate(typeof(EventHandler), Function("()")));
        Assert.Equal("Delegate System.EventHandler not register", e.Message);
    }

    [Fact]
    public void RemoveDelegateTakesOutOnlyTheLuaEntry()
    {
        LuaFunction f = Function("(x) hit = x");
        Action<int> kept = x => { };
        var combined = (Action<int>)Delegate.Combine(kept, DelegateFactory.CreateDelegate(typeof(Action<int>), f));
        // The Lua entry is matched through the function f, so only kept remains, and invoking it
        // never sets hit.
        var rest = (Action<int>)DelegateFactory.RemoveDelegate(combined, f);
        rest(1);
        Assert.Equal(kept, rest);
        Assert.Null(lua.LuaState["hit"]);
    }

    [Fact]
    public void RemovingOneDelegateLeavesTheOthersRemovable()
    {
        LuaFunction f = Function("(x) a = x"), g = Function("(x) b = x");
        Delegate df = DelegateFactory.CreateDelegate(typeof(Action<int>), f);
        Delegate combined = Delegate.Combine(df, DelegateFactory.CreateDelegate(typeof(Action<int>), g));
        combined = DelegateFactory.RemoveDelegate(combined, df);
        // After df is removed, a freshly created delegate for g still finds g's entry, and
        // removing that entry leaves an empty chain, which is null.
        Assert.Null(DelegateFactory.RemoveDelegate(combined, DelegateFactory.CreateDelegate(typeof(Action<int>), g)));
    }
}
