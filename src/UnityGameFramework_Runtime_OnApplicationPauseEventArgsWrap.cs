/*
 * Lets Lua build and read OnApplicationPauseEventArgs. Register binds a one-boolean constructor as
 * New, plus the read-only EventId, IsPause and Id, with GameEventArgs as the base type. Each
 * callback turns a caught exception into a Lua error.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_OnApplicationPauseEventArgsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.OnApplicationPauseEventArgs), typeof(GameFramework.Event.GameEventArgs));
		L.RegFunction("New", new LuaCSFunction(UnityGameFramework_Runtime_OnApplicationPauseEventArgsWrap._CreateUnityGameFramework_Runtime_OnApplicationPauseEventArgs));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each property is registered with a null setter, so Lua can read it but not assign it.
		L.RegVar("EventId", new LuaCSFunction(UnityGameFramework_Runtime_OnApplicationPauseEventArgsWrap.get_EventId), null);
		L.RegVar("IsPause", new LuaCSFunction(UnityGameFramework_Runtime_OnApplicationPauseEventArgsWrap.get_IsPause), null);
		L.RegVar("Id", new LuaCSFunction(UnityGameFramework_Runtime_OnApplicationPauseEventArgsWrap.get_Id), null);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityGameFramework_Runtime_OnApplicationPauseEventArgs(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// New is called with a dot, so the single slot is the boolean itself.
			// OnApplicationPauseEventArgs.New(true) passes, and any other count raises the
			// constructor error below.
			if (num == 1)
			{
				bool isPause = LuaDLL.luaL_checkboolean(L, 1);
				UnityGameFramework.Runtime.OnApplicationPauseEventArgs o = new UnityGameFramework.Runtime.OnApplicationPauseEventArgs(isPause);
				LuaInterface.ToLua.PushSealed<UnityGameFramework.Runtime.OnApplicationPauseEventArgs>(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityGameFramework.Runtime.OnApplicationPauseEventArgs.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventId(IntPtr L)
	{
		int result;
		try
		{
			// EventId is static, so no stack slot is read and the value is the same for every
			// instance.
			LuaDLL.lua_pushinteger(L, UnityGameFramework.Runtime.OnApplicationPauseEventArgs.EventId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsPause(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is set outside the cast so the catch can include it in the nil-index error when
			// IsPause is read from nil.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.OnApplicationPauseEventArgs onApplicationPauseEventArgs = (UnityGameFramework.Runtime.OnApplicationPauseEventArgs)obj;
			bool isPause = onApplicationPauseEventArgs.IsPause;
			LuaDLL.lua_pushboolean(L, isPause);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsPause on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Same pattern as IsPause: Id is an instance property read from the object in slot 1.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.OnApplicationPauseEventArgs onApplicationPauseEventArgs = (UnityGameFramework.Runtime.OnApplicationPauseEventArgs)obj;
			int id = onApplicationPauseEventArgs.Id;
			LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}
}
