/*
 * Lets Lua read and write the six properties of a DataBinding component. Register builds a class
 * table whose base is MonoBehaviour, adds equality and tostring metamethods, and pairs a getter
 * and setter callback with each property. Each callback takes the instance from Lua stack slot 1,
 * and the setters take the new value from slot 2. Any exception, such as one caused by a nil
 * instance, becomes a Lua error through toluaL_exception, tagged with the instance and a nil-index
 * message.
 */
using System;
using UnityEngine;

using LuaInterface;

public class UnityGameFramework_Runtime_MVVM_DataBindingWrap
{
	public UnityGameFramework_Runtime_MVVM_DataBindingWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua find members not registered here through the
		// base class's registration. All RegFunction and RegVar calls must sit between BeginClass
		// and EndClass.
		L.BeginClass(typeof(UnityGameFramework.Runtime.MVVM.DataBinding), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("ComponentId", (LuaCSFunction)get_ComponentId, (LuaCSFunction)set_ComponentId);
		L.RegVar("Component", (LuaCSFunction)get_Component, (LuaCSFunction)set_Component);
		L.RegVar("DataSource", (LuaCSFunction)get_DataSource, (LuaCSFunction)set_DataSource);
		L.RegVar("Path", (LuaCSFunction)get_Path, (LuaCSFunction)set_Path);
		L.RegVar("Type", (LuaCSFunction)get_Type, (LuaCSFunction)set_Type);
		L.RegVar("Parameters", (LuaCSFunction)get_Parameters, (LuaCSFunction)set_Parameters);
		L.EndClass();
	}

	/// <summary>
	/// Backs the Lua == operator and requires exactly two arguments. It compares through
	/// UnityEngine.Object's overloaded ==, so a destroyed component compares equal to nil rather
	/// than only to itself.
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
	/// Reads ComponentId from the instance in slot 1, pushes it as a Lua string and returns 1 for
	/// the single result. If slot 1 holds nil, the cast gives null, the property read throws, and
	/// the catch reports the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ComponentId(IntPtr L)
	{
		object obj = null;

		try
		{
			// obj is assigned before the cast so the catch block can pass whatever was found in
			// slot 1 to the error report.
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding o = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			string ret = o.ComponentId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ComponentId on a nil value");
		}
	}

	/// <summary>
	/// Follows the same pattern as get_ComponentId, for the Component string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Component(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding o = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			string ret = o.Component;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Component on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DataSource(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding o = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			string ret = o.DataSource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DataSource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Path(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding o = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			string ret = o.Path;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Path on a nil value");
		}
	}

	/// <summary>
	/// Type is a BindingType, so it is pushed with ToLua.Push instead of as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding o = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			UnityGameFramework.Runtime.MVVM.BindingType ret = o.Type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
	}

	/// <summary>
	/// The string array is pushed as a whole through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Parameters(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding o = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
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
	/// Setters return 0 because they push no results. The value comes from slot 2 and is checked as
	/// a string before the assignment, so a wrong-typed value raises an error before the property
	/// is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ComponentId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding arg0 = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.ComponentId = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ComponentId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Component(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding arg0 = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.Component = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Component on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DataSource(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding arg0 = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.DataSource = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DataSource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Path(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding arg0 = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.Path = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Path on a nil value");
		}
	}

	/// <summary>
	/// The new value is fetched with CheckObject against the BindingType type and then unboxed.
	/// Slot 2 must therefore hold a BindingType value, such as one read from the enum table or
	/// returned by IntToEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding arg0 = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
			UnityGameFramework.Runtime.MVVM.BindingType arg1 = (UnityGameFramework.Runtime.MVVM.BindingType)ToLua.CheckObject(L, 2, typeof(UnityGameFramework.Runtime.MVVM.BindingType));
			arg0.Type = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
	}

	/// <summary>
	/// CheckStringArray converts slot 2 into a string[], which is then assigned as the new
	/// Parameters value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Parameters(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.MVVM.DataBinding arg0 = (UnityGameFramework.Runtime.MVVM.DataBinding)obj;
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
