/*
 * Exposes UIParticleComponent to Lua with the SetUIParticle and PlayUIParticle methods, equality,
 * string conversion and a read-write isOrthographic property. Register binds each name to a static
 * callback between BeginClass and EndClass. The method callbacks check argument count and types
 * with CheckArgsCount and CheckObject, while the property accessors cast the receiver directly.
 * Each callback returns the count of values pushed: 0 for calls and setters, 1 for getters and
 * equality. Any exception goes to toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = System.Object;

public class UnityGameFramework_Runtime_UIParticleComponentWrap
{
	public UnityGameFramework_Runtime_UIParticleComponentWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.UIParticleComponent), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetUIParticle", new LuaCSFunction(SetUIParticle));
		L.RegFunction("PlayUIParticle", new LuaCSFunction(PlayUIParticle));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Both a getter and a setter are given, so Lua can read and assign the field.
		L.RegVar("isOrthographic", new LuaCSFunction(get_isOrthographic), new LuaCSFunction(set_isOrthographic));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUIParticle(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are expected: the component as self, then a GameObject, whose type
			// CheckObject verifies.
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.UIParticleComponent uiparticleComponent = (UnityGameFramework.Runtime.UIParticleComponent)ToLua.CheckObject<UnityGameFramework.Runtime.UIParticleComponent>(L, 1);
			UnityEngine.GameObject uiParticle = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			uiparticleComponent.SetUIParticle(uiParticle);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayUIParticle(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected, so Lua must use colon syntax, comp:PlayUIParticle();
			// a dot call passes no arguments and fails the count check.
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.UIParticleComponent uiparticleComponent = (UnityGameFramework.Runtime.UIParticleComponent)ToLua.CheckObject<UnityGameFramework.Runtime.UIParticleComponent>(L, 1);
			uiparticleComponent.PlayUIParticle();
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
			// Unity's overloaded == is used, so a destroyed component compares equal to null.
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
	private static int get_isOrthographic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is assigned before the cast, so the catch can report the receiver; it stays null
			// only if ToObject itself threw.
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIParticleComponent uiparticleComponent = (UnityGameFramework.Runtime.UIParticleComponent)obj;
			bool isOrthographic = uiparticleComponent.isOrthographic;
			LuaDLL.lua_pushboolean(L, isOrthographic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOrthographic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isOrthographic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIParticleComponent uiparticleComponent = (UnityGameFramework.Runtime.UIParticleComponent)obj;
			// luaL_checkboolean requires the second argument to be a Lua boolean before the field
			// is assigned.
			bool isOrthographic = LuaDLL.luaL_checkboolean(L, 2);
			uiparticleComponent.isOrthographic = isOrthographic;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOrthographic on a nil value");
		}
		return result;
	}
}
