/*
 * Exposes UnityGameFramework.Runtime.EventComponent to Lua through tolua. Register declares the
 * class with GameFrameworkComponent as its base and binds each Lua name to a static callback. Each
 * callback checks the argument count, reads self from stack slot 1 and the other arguments from
 * the slots after it, then calls the component. It returns how many results it pushed, and any
 * exception is caught and handed back to Lua as an error. Subscribe, Unsubscribe and Check share
 * CheckHandler to turn the Lua function into an EventHandler. __eq compares two Unity objects.
 */
using System;
using GameFramework.Event;
using LuaInterface;

public class UnityGameFramework_Runtime_EventComponentWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, so every RegFunction call must come
		// between them.
		L.BeginClass(typeof(UnityGameFramework.Runtime.EventComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("Subscribe", new LuaCSFunction(UnityGameFramework_Runtime_EventComponentWrap.Subscribe));
		L.RegFunction("Unsubscribe", new LuaCSFunction(UnityGameFramework_Runtime_EventComponentWrap.Unsubscribe));
		L.RegFunction("Check", new LuaCSFunction(UnityGameFramework_Runtime_EventComponentWrap.Check));
		L.RegFunction("Fire", new LuaCSFunction(UnityGameFramework_Runtime_EventComponentWrap.Fire));
		L.RegFunction("FireNow", new LuaCSFunction(UnityGameFramework_Runtime_EventComponentWrap.FireNow));
		L.RegFunction("__eq", new LuaCSFunction(UnityGameFramework_Runtime_EventComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	// The handler is made through DelegateFactory.CreateDelegate, which hands out one cached target
	// per Lua function, so the same function gives an equal handler and Unsubscribe and Check find
	// what Subscribe added.
	static EventHandler<GameEventArgs> CheckHandler(IntPtr L, int pos)
	{
		return (EventHandler<GameEventArgs>)DelegateFactory.CreateDelegate(typeof(EventHandler<GameEventArgs>), ToLua.CheckLuaFunction(L, pos));
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method in ahead-of-time builds, as under
	/// IL2CPP.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Subscribe(IntPtr L)
	{
		int result;
		try
		{
			// The count includes self: a Lua call comp:Subscribe(id, fn) puts comp in slot 1, id
			// in slot 2 and fn in slot 3.
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.EventComponent eventComponent = (UnityGameFramework.Runtime.EventComponent)ToLua.CheckObject<UnityGameFramework.Runtime.EventComponent>(L, 1);
			// The Lua number is truncated to an int, so 12.7 gives 12. A value that is not a
			// number raises a Lua error.
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			eventComponent.Subscribe(id, CheckHandler(L, 3));
			// Nothing is pushed, so Lua gets no return values.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception reaches Lua as a Lua error instead of escaping into native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Unsubscribe(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.EventComponent eventComponent = (UnityGameFramework.Runtime.EventComponent)ToLua.CheckObject<UnityGameFramework.Runtime.EventComponent>(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			eventComponent.Unsubscribe(id, CheckHandler(L, 3));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Check(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.EventComponent eventComponent = (UnityGameFramework.Runtime.EventComponent)ToLua.CheckObject<UnityGameFramework.Runtime.EventComponent>(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = eventComponent.Check(id, CheckHandler(L, 3));
			LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, and returning 1 hands it to Lua as the result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Fire(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.EventComponent eventComponent = (UnityGameFramework.Runtime.EventComponent)ToLua.CheckObject<UnityGameFramework.Runtime.EventComponent>(L, 1);
			// Any Lua value, nil included, is accepted as the sender. Only the argument in slot 3
			// has to be a GameEventArgs.
			object sender = ToLua.ToVarObject(L, 2);
			GameEventArgs e = (GameEventArgs)ToLua.CheckObject<GameEventArgs>(L, 3);
			eventComponent.Fire(sender, e);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FireNow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.EventComponent eventComponent = (UnityGameFramework.Runtime.EventComponent)ToLua.CheckObject<UnityGameFramework.Runtime.EventComponent>(L, 1);
			object sender = ToLua.ToVarObject(L, 2);
			GameEventArgs e = (GameEventArgs)ToLua.CheckObject<GameEventArgs>(L, 3);
			eventComponent.FireNow(sender, e);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A value that is not a UnityEngine.Object fails this cast, and the catch turns the
			// failure into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's overloaded ==, so a destroyed object compares equal to null.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
