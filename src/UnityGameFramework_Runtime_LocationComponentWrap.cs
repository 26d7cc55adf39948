/*
 * Exposes LocationComponent to Lua with one method, getLocation, plus the equality and string
 * metamethods. The component's float array is pushed back to Lua through ToLua.Push.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_LocationComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.LocationComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("getLocation", getLocation);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getLocation(IntPtr L)
	{
		try
		{
			// Only the component is expected, so any extra argument raises.
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.LocationComponent obj = (UnityGameFramework.Runtime.LocationComponent)ToLua.CheckObject<UnityGameFramework.Runtime.LocationComponent>(L, 1);
			// The array's length and the meaning of its elements come from the component, not from
			// this binding.
			float[] result = obj.getLocation();
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Non-Unity operands fail the cast and are reported as a Lua error.
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool result = left == right;
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
