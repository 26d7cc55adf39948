/*
 * Exposes LoopItemComponent to Lua through the ToLua binding layer. Register declares the class
 * with GameFrameworkComponent as its base. It then binds two methods, an equality metamethod,
 * tostring, and four getter/setter pairs. Each callback reads its arguments from the Lua stack by
 * position, with slot 1 as the component, calls the C# member, pushes any result and returns how
 * many values it pushed. Every callback catches exceptions and hands them to toluaL_exception so
 * they don't escape into native code.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Custom_LoopItemComponentWrap
{
	public static void Register(LuaState L)
	{
		// Registrations between BeginClass and EndClass attach to this class, so every RegFunction
		// and RegVar call must stay inside that pair.
		L.BeginClass(typeof(UnityGameFramework.Custom.LoopItemComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("ShowLoopItem", ShowLoopItem);
		L.RegFunction("HideLoopItem", HideLoopItem);
		// The __eq metamethod routes Lua's == on these objects to op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so Lua reads and writes of the field go through
		// the static methods below.
		L.RegVar("InstanceAutoReleaseInterval", get_InstanceAutoReleaseInterval, set_InstanceAutoReleaseInterval);
		L.RegVar("InstanceCapacity", get_InstanceCapacity, set_InstanceCapacity);
		L.RegVar("InstanceExpireTime", get_InstanceExpireTime, set_InstanceExpireTime);
		L.RegVar("InstancePriority", get_InstancePriority, set_InstancePriority);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowLoopItem(IntPtr L)
	{
		try
		{
			// Expects exactly four stack values: the component (self from a colon call), a
			// GameObject, a string and one value of any type. A different count raises an error
			// before anything is read.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Custom.LoopItemComponent));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// ToVarObject takes any Lua value, nil included, for the untyped last parameter.
			System.Object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
			GameFramework.UI.Extension.ILoopItem o = obj.ShowLoopItem(arg0, arg1, arg2);
			LuaInterface.ToLua.PushObject(L, o);
			// Returning 1 tells Lua that one value, the ILoopItem, was pushed.
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideLoopItem(IntPtr L)
	{
		try
		{
			// Expects three values: self, an ILoopItem and one value of any type.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Custom.LoopItemComponent));
			GameFramework.UI.Extension.ILoopItem arg0 = (GameFramework.UI.Extension.ILoopItem)LuaInterface.ToLua.CheckObject<GameFramework.UI.Extension.ILoopItem>(L, 2);
			System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
			obj.HideLoopItem(arg0, arg1);
			// HideLoopItem pushes nothing, so zero results are reported.
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that isn't a UnityEngine.Object makes the
			// cast throw, and the catch below reports it.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Comparing as UnityEngine.Object applies Unity's overloaded == rather than plain
			// reference equality.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InstanceAutoReleaseInterval(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read, along with a
		// nil-index message, to toluaL_exception.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Unlike the method wrappers, self is not type-checked here. A nil self gives a null
			// obj, and the property access throws into the catch.
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)o;
			float ret = obj.InstanceAutoReleaseInterval;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceAutoReleaseInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InstanceCapacity(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)o;
			int ret = obj.InstanceCapacity;
			// Integer properties are pushed with lua_pushinteger and float properties with
			// lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceCapacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InstanceExpireTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)o;
			float ret = obj.InstanceExpireTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceExpireTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InstancePriority(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)o;
			int ret = obj.InstancePriority;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InstancePriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InstanceAutoReleaseInterval(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; its double result is
			// narrowed to float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.InstanceAutoReleaseInterval = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceAutoReleaseInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InstanceCapacity(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)o;
			// The int cast truncates toward zero, so 3.9 from Lua stores 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.InstanceCapacity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceCapacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InstanceExpireTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)o;
			// Same float narrowing as the auto-release interval setter.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.InstanceExpireTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceExpireTime on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InstancePriority(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Custom.LoopItemComponent obj = (UnityGameFramework.Custom.LoopItemComponent)o;
			// Same truncation as InstanceCapacity: -2.7 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.InstancePriority = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InstancePriority on a nil value");
		}
	}
}
