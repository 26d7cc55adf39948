/*
 * Exposes the BindingType enum to Lua. Register builds an enum table with read-only OneWay and
 * TwoWay fields and an IntToEnum function. It then installs CheckType and Push as the type's check
 * and push hooks, so generic tolua code can test for and push BindingType values through them.
 */
using System;
using UnityEngine;

using LuaInterface;

public class UnityGameFramework_Runtime_MVVM_BindingTypeWrap
{
	public UnityGameFramework_Runtime_MVVM_BindingTypeWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityGameFramework.Runtime.MVVM.BindingType));
		// A null setter makes the field read-only from Lua.
		L.RegVar("OneWay", (LuaCSFunction)get_OneWay, null);
		L.RegVar("TwoWay", (LuaCSFunction)get_TwoWay, null);
		L.RegFunction("IntToEnum", (LuaCSFunction)IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<UnityGameFramework.Runtime.MVVM.BindingType>.Check = (Func<IntPtr, int, bool>)CheckType;
		LuaInterface.StackTraits<UnityGameFramework.Runtime.MVVM.BindingType>.Push = (Action<IntPtr, UnityGameFramework.Runtime.MVVM.BindingType>)Push;
	}

	private static void Push(IntPtr L, UnityGameFramework.Runtime.MVVM.BindingType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityGameFramework.Runtime.MVVM.BindingType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OneWay(IntPtr L)
	{
		ToLua.Push(L, UnityGameFramework.Runtime.MVVM.BindingType.OneWay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TwoWay(IntPtr L)
	{
		ToLua.Push(L, UnityGameFramework.Runtime.MVVM.BindingType.TwoWay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, so a Lua 1.9 becomes 1 here. The enum cast accepts any
		// integer, including ones that match neither named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityGameFramework.Runtime.MVVM.BindingType o = (UnityGameFramework.Runtime.MVVM.BindingType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
