/*
 * Exposes LuaEventArgs to Lua with an overloaded constructor and two read-only properties, so
 * scripts can build events carrying an id and an optional payload and read them back. New picks
 * its overload from the stack height. Each getter reports errors with the name of the property it
 * was reading.
 */
using System;
using LuaInterface;
using UnityGameFramework.Runtime;

public class UnityGameFramework_Runtime_LuaEventArgsWrap
{
	public UnityGameFramework_Runtime_LuaEventArgsWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.LuaEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEventArgsWrap._CreateUnityGameFramework_Runtime_LuaEventArgs));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The setter slot is null, so Id and UserData have no Lua setter and can only be read from
		// scripts.
		L.RegVar("Id", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEventArgsWrap.get_Id), null);
		L.RegVar("UserData", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEventArgsWrap.get_UserData), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityGameFramework_Runtime_LuaEventArgs(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The stack height picks the overload: one value builds with the id only, two add a
			// payload, and anything else is rejected. The int cast truncates the Lua number toward
			// zero, so New(3.7) yields Id 3.
			if (count == 1)
			{
				int id = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				UnityGameFramework.Runtime.LuaEventArgs obj = new UnityGameFramework.Runtime.LuaEventArgs(id);
				LuaInterface.ToLua.PushSealed<UnityGameFramework.Runtime.LuaEventArgs>(L, obj);
				result = 1;
			}
			else if (count == 2)
			{
				int id = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				// ToVarObject takes the payload as any Lua value, including tables, with no type
				// check.
				object data = LuaInterface.ToLua.ToVarObject(L, 2);
				UnityGameFramework.Runtime.LuaEventArgs obj = new UnityGameFramework.Runtime.LuaEventArgs(id, data);
				LuaInterface.ToLua.PushSealed<UnityGameFramework.Runtime.LuaEventArgs>(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityGameFramework.Runtime.LuaEventArgs.New");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LuaEventArgs luaEventArgs = (UnityGameFramework.Runtime.LuaEventArgs)o;
			int id = luaEventArgs.Id;
			// Id is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UserData(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LuaEventArgs luaEventArgs = (UnityGameFramework.Runtime.LuaEventArgs)o;
			// UserData is pushed through the generic Push, so the Lua side receives whatever
			// object the event carries, converted by its runtime type.
			object userData = luaEventArgs.UserData;
			LuaInterface.ToLua.Push(L, userData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UserData on a nil value");
		}
		return result;
	}
}
