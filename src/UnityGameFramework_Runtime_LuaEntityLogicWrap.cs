using System;
using DG.Tweening;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes LuaEntityLogic to Lua, with path control and three fields that scripts can read and
/// write.
/// </summary>
public class UnityGameFramework_Runtime_LuaEntityLogicWrap
{
	public UnityGameFramework_Runtime_LuaEntityLogicWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.LuaEntityLogic), typeof(UnityGameFramework.Runtime.EntityLogic), null);
		L.RegFunction("SetFishPath", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEntityLogicWrap.SetFishPath));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEntityLogicWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("luaModule", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEntityLogicWrap.get_luaModule), new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEntityLogicWrap.set_luaModule));
		L.RegVar("DebugInfo", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEntityLogicWrap.get_DebugInfo), new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEntityLogicWrap.set_DebugInfo));
		// Scripts index this field by the key string, so the string must stay exactly as spelled
		// here or existing scripts stop finding it.
		L.RegVar("luaCompoentArray", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEntityLogicWrap.get_luaCompoentArray), new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaEntityLogicWrap.set_luaCompoentArray));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetFishPath(IntPtr L)
	{
		int result;
		try
		{
			// Takes exactly seven values in this order: the entity, the path points, time, speed,
			// the turn flag, the turn callback and the finish callback. No trailing argument is
			// optional.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			UnityGameFramework.Runtime.LuaEntityLogic luaEntityLogic = (UnityGameFramework.Runtime.LuaEntityLogic)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.LuaEntityLogic>(L, 1);
			Vector3[] path = LuaInterface.ToLua.CheckStructArray<Vector3>(L, 2);
			// Lua numbers are doubles. Narrowing to float keeps only about seven significant
			// digits.
			float time = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float speed = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			bool checkNeedTurnRound = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			LuaInterface.LuaFunction turnRoundCallback = LuaInterface.ToLua.CheckLuaFunction(L, 6);
			LuaInterface.LuaFunction finishCallback = LuaInterface.ToLua.CheckLuaFunction(L, 7);
			Tween o = luaEntityLogic.SetFishPath(path, time, speed, checkNeedTurnRound, turnRoundCallback, finishCallback);
			// The tween goes back to the caller, so the script holds a handle to the path movement
			// it started.
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == applies here, so a destroyed entity logic compares equal to
			// nil.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_luaModule(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// o is declared outside the try so the handler receives the receiver. When the
			// receiver is nil, the index message is reported instead of a raw cast error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LuaEntityLogic luaEntityLogic = (UnityGameFramework.Runtime.LuaEntityLogic)o;
			LuaInterface.LuaTable o2 = luaEntityLogic.luaModule;
			LuaInterface.ToLua.Push(L, o2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaModule on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DebugInfo(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LuaEntityLogic luaEntityLogic = (UnityGameFramework.Runtime.LuaEntityLogic)o;
			string debugInfo = luaEntityLogic.DebugInfo;
			LuaInterface.LuaDLL.lua_pushstring(L, debugInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DebugInfo on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_luaCompoentArray(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LuaEntityLogic luaEntityLogic = (UnityGameFramework.Runtime.LuaEntityLogic)o;
			string[] luaCompoentArray = luaEntityLogic.luaCompoentArray;
			LuaInterface.ToLua.Push(L, luaCompoentArray);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCompoentArray on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_luaModule(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LuaEntityLogic luaEntityLogic = (UnityGameFramework.Runtime.LuaEntityLogic)o;
			LuaInterface.LuaTable luaModule = LuaInterface.ToLua.CheckLuaTable(L, 2);
			luaEntityLogic.luaModule = luaModule;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaModule on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DebugInfo(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LuaEntityLogic luaEntityLogic = (UnityGameFramework.Runtime.LuaEntityLogic)o;
			string debugInfo = LuaInterface.ToLua.CheckString(L, 2);
			luaEntityLogic.DebugInfo = debugInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DebugInfo on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_luaCompoentArray(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LuaEntityLogic luaEntityLogic = (UnityGameFramework.Runtime.LuaEntityLogic)o;
			// The Lua table is converted into a new string array. Later edits to the table do not
			// reach the entity.
			string[] luaCompoentArray = LuaInterface.ToLua.CheckStringArray(L, 2);
			luaEntityLogic.luaCompoentArray = luaCompoentArray;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCompoentArray on a nil value");
		}
		return result;
	}
}
