/*
 * Registers DataItemBinding for Lua with DataBinding as its base, so the six DataBinding
 * properties are reached through that registration. Only the equality and tostring metamethods are
 * added here.
 */
using System;
using UnityEngine;

using LuaInterface;

public class UnityGameFramework_Runtime_MVVM_DataItemBindingWrap
{
	public UnityGameFramework_Runtime_MVVM_DataItemBindingWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.MVVM.DataItemBinding), typeof(UnityGameFramework.Runtime.MVVM.DataBinding), null);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Lua == compares through UnityEngine.Object's ==, so a destroyed instance equals nil. Exactly
	/// two arguments are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
