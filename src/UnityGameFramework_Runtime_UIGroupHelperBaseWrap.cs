/*
 * Exposes UIGroupHelperBase to Lua as a MonoBehaviour subclass with a SetDepth method, equality
 * and string conversion. Register makes all its RegFunction calls between BeginClass and EndClass.
 * Each callback returns the number of values it leaves on the Lua stack.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = System.Object;

public class UnityGameFramework_Runtime_UIGroupHelperBaseWrap
{
	public UnityGameFramework_Runtime_UIGroupHelperBaseWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.UIGroupHelperBase), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetDepth", new LuaCSFunction(SetDepth));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDepth(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are expected: the helper as self, then the depth.
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.UIGroupHelperBase uigroupHelperBase = (UnityGameFramework.Runtime.UIGroupHelperBase)ToLua.CheckObject<UnityGameFramework.Runtime.UIGroupHelperBase>(L, 1);
			// The Lua number is cast to int, which truncates toward zero, so 2.7 gives depth 2 and
			// -1.5 gives -1.
			int depth = (int)LuaDLL.luaL_checknumber(L, 2);
			uigroupHelperBase.SetDepth(depth);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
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
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = left == right;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
