/*
 * Exposes EntityLogic to Lua through the ToLua binding layer. Register declares the class with
 * MonoBehaviour as its base and maps each Lua-visible name to a static callback. Each callback
 * reads the instance from stack index 1 and any further arguments, calls the C# member, pushes any
 * result and returns how many values it pushed. Exceptions are caught and handed to
 * toluaL_exception instead of escaping the native callback.
 */
using LuaInterface;
using System;
using UnityEngine;

public class UnityGameFramework_Runtime_EntityLogicWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket every registration below, so additions must go between
		// them.
		L.BeginClass(typeof(UnityGameFramework.Runtime.EntityLogic), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter leaves Entity, IsAvailable and CachedTransform read-only from Lua, while
		// Name gets both accessors.
		L.RegVar("Entity", get_Entity, null);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("IsAvailable", get_IsAvailable, null);
		L.RegVar("CachedTransform", get_CachedTransform, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks each static method as callable from native Lua code under ahead-of-time
	/// compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		
		try
                {
                    #region argCheck
                    LuaInterface.ToLua.CheckArgsCount(L, 2);
                    UnityEngine.Object o1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
                    UnityEngine.Object o2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
                    #endregion

                    #region Body
                    // This uses UnityEngine.Object's == operator, so a destroyed object compares
                    // equal to null, unlike plain reference equality.
                    bool o = o1 == o2;
                    #endregion

                    LuaInterface.LuaDLL.lua_pushboolean(L, o);
                    // One value, the boolean, is returned to Lua.
                    return 1;
                }
		catch(System.Exception e)
                {
                    return LuaInterface.LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Entity(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it, possibly still null, with the
		// nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.EntityLogic obj = (UnityGameFramework.Runtime.EntityLogic)o;
			UnityGameFramework.Runtime.Entity ret = obj.Entity;
            // PushSealed pushes the result as the Entity type itself rather than resolving a
            // runtime subtype.
            LuaInterface.ToLua.PushSealed<UnityGameFramework.Runtime.Entity>(L,ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Entity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.EntityLogic obj = (UnityGameFramework.Runtime.EntityLogic)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAvailable(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.EntityLogic obj = (UnityGameFramework.Runtime.EntityLogic)o;
			bool ret = obj.IsAvailable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAvailable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CachedTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.EntityLogic obj = (UnityGameFramework.Runtime.EntityLogic)o;
			UnityEngine.Transform ret = obj.CachedTransform;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CachedTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.EntityLogic obj = (UnityGameFramework.Runtime.EntityLogic)o;
			// Argument 2 is read and checked as a string before the property is set.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			// Zero results, since a setter pushes nothing back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
}
