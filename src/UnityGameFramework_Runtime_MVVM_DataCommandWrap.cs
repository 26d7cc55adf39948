/*
 * Lets Lua read and write the Command, Type and Parameters properties of a DataCommand component.
 * Register sets up a class table based on MonoBehaviour, with equality and tostring metamethods
 * and one getter/setter pair per property. Each callback reads the instance from Lua stack slot 1,
 * and the setters read the value from slot 2. Exceptions, including one caused by a nil instance,
 * are handed to toluaL_exception together with the instance and a nil-index message.
 */
using System;
using UnityEngine;

using LuaInterface;

public class UnityGameFramework_Runtime_MVVM_DataCommandWrap
{
	public UnityGameFramework_Runtime_MVVM_DataCommandWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.MVVM.DataCommand), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("Command", (LuaCSFunction)get_Command, (LuaCSFunction)set_Command);
		L.RegVar("Type", (LuaCSFunction)get_Type, (LuaCSFunction)set_Type);
		L.RegVar("Parameters", (LuaCSFunction)get_Parameters, (LuaCSFunction)set_Parameters);
		L.EndClass();
	}

	/// <summary>
	/// Lua == goes through UnityEngine.Object's overloaded operator, so a destroyed command object
	/// compares equal to nil. Exactly two arguments are required.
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

	/// <summary>
	/// Pushes the Command string and returns 1, the count of results left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Command(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataCommand o = (UnityGameFramework.Runtime.MVVM.DataCommand)obj;
			string ret = o.Command;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Command on a nil value");
		}
	}

	/// <summary>
	/// Type here is Unity's EventTriggerType, not BindingType, and it is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataCommand o = (UnityGameFramework.Runtime.MVVM.DataCommand)obj;
			UnityEngine.EventSystems.EventTriggerType ret = o.Type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
	}

	/// <summary>
	/// Parameters is pushed as one string array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Parameters(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataCommand o = (UnityGameFramework.Runtime.MVVM.DataCommand)obj;
			string[] ret = o.Parameters;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Parameters on a nil value");
		}
	}

	/// <summary>
	/// Returns 0 because nothing is pushed. The value in slot 2 is checked as a string before it is
	/// assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Command(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataCommand arg0 = (UnityGameFramework.Runtime.MVVM.DataCommand)obj;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.Command = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Command on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must hold an EventTriggerType. CheckObject tests it against that type before it is
	/// unboxed and assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataCommand arg0 = (UnityGameFramework.Runtime.MVVM.DataCommand)obj;
			UnityEngine.EventSystems.EventTriggerType arg1 = (UnityEngine.EventSystems.EventTriggerType)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.EventTriggerType));
			arg0.Type = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
	}

	/// <summary>
	/// The string array read from slot 2 is assigned as the new Parameters value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Parameters(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataCommand arg0 = (UnityGameFramework.Runtime.MVVM.DataCommand)obj;
			string[] arg1 = ToLua.CheckStringArray(L, 2);
			arg0.Parameters = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Parameters on a nil value");
		}
	}
}
