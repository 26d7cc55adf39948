/*
 * Exposes the UIFormLogicLuaAdapter type to Lua through ToLua. Lua gets equality, string
 * conversion, and read-write access to the m_CanvasGroup field. Register opens the class with
 * UIFormLogic as its base, binds each static callback by name, then closes it. Native Lua code
 * then calls these callbacks; each one reads its arguments from the stack at L and returns how
 * many values it pushed. Every callback catches all exceptions and returns whatever
 * toluaL_exception gives instead.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = System.Object;

public class UnityGameFramework_Runtime_UIFormLogicLuaAdapterWrap
{
	public UnityGameFramework_Runtime_UIFormLogicLuaAdapterWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.UIFormLogicLuaAdapter), typeof(UnityGameFramework.Runtime.UIFormLogic), null);
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("m_CanvasGroup", new LuaCSFunction(get_m_CanvasGroup), new LuaCSFunction(set_m_CanvasGroup));
		L.EndClass();
	}

	/// <summary>
	/// Bound as __eq. Unity's overloaded == is used, so a destroyed object compares equal to null.
	/// An argument that is not a UnityEngine.Object fails the cast and lands in the catch.
	/// </summary>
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_CanvasGroup(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver, still null if ToObject
		// threw, to toluaL_exception along with the field-specific message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIFormLogicLuaAdapter uiformLogicLuaAdapter = (UnityGameFramework.Runtime.UIFormLogicLuaAdapter)obj;
			UnityEngine.CanvasGroup m_CanvasGroup = uiformLogicLuaAdapter.m_CanvasGroup;
			ToLua.PushSealed(L, m_CanvasGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_CanvasGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_CanvasGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIFormLogicLuaAdapter uiformLogicLuaAdapter = (UnityGameFramework.Runtime.UIFormLogicLuaAdapter)obj;
			// CheckObject requires the new value to be a CanvasGroup. The setter pushes nothing
			// back, so it returns 0.
			UnityEngine.CanvasGroup m_CanvasGroup = (UnityEngine.CanvasGroup)ToLua.CheckObject(L, 2, typeof(UnityEngine.CanvasGroup));
			uiformLogicLuaAdapter.m_CanvasGroup = m_CanvasGroup;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_CanvasGroup on a nil value");
		}
		return result;
	}
}
