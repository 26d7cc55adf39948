/*
 * Exposes a DebuggerComponent to Lua by building a Lua class whose base is GameFrameworkComponent.
 * The class carries two methods, equality and tostring metamethods, and five read-write
 * properties. Register must run against the LuaState before Lua code can use these names. Each
 * registered callback is static, reads its arguments from the Lua stack with slot 1 holding the
 * component itself, and returns the count of values it pushed back. Any exception thrown while
 * reading arguments or calling the component becomes a Lua error instead of escaping into native
 * code.
 */
using System;
using LuaInterface;
using GameFramework.Debugger;
using UnityEngine;
public class UnityGameFramework_Runtime_DebuggerComponentWrap
{
	public static void Register(LuaState L)
	{
		// Naming GameFrameworkComponent as the base lets Lua lookups that miss on this class
		// continue to the base class's registered members.
		L.BeginClass(typeof(UnityGameFramework.Runtime.DebuggerComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("RegisterDebuggerWindow", new LuaCSFunction(RegisterDebuggerWindow));
		L.RegFunction("GetDebuggerWindow", new LuaCSFunction(GetDebuggerWindow));
		// __eq routes Lua's == between two such objects to op_Equality below instead of comparing
		// the userdata directly.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property gets both a getter and a setter, so Lua can read and assign it with plain
		// field syntax.
		L.RegVar("ActiveWindow", get_ActiveWindow, set_ActiveWindow);
		L.RegVar("ShowFullWindow", get_ShowFullWindow, set_ShowFullWindow);
		L.RegVar("IconRect", get_IconRect, set_IconRect);
		L.RegVar("WindowRect", get_WindowRect, set_WindowRect);
		L.RegVar("WindowScale", get_WindowScale, set_WindowScale);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterDebuggerWindow(IntPtr L)
	{
		try
		{
			// argc counts every value on the stack, self included, so the variadic tail starts
			// after the first three slots.
			int argc = LuaDLL.lua_gettop(L);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DebuggerComponent));
			string arg0 = ToLua.CheckString(L, 2);
			IDebuggerWindow arg1 = (IDebuggerWindow)ToLua.CheckObject<IDebuggerWindow>(L, 3);
			// Collects slots 4 through argc into the params array; with 5 values on the stack this
			// reads 2 extras, and with exactly 3 it yields an empty array.
			object[] arg2 = ToLua.ToParamsObject(L, 4, argc - 3);
			self.RegisterDebuggerWindow(arg0, arg1, arg2);
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDebuggerWindow(IntPtr L)
	{
		try
		{
            // Exactly two values are required: the component and the window name.
            ToLua.CheckArgsCount(L, 2);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DebuggerComponent));
			string arg0 = ToLua.CheckString(L, 2);
			IDebuggerWindow o = self.GetDebuggerWindow(arg0);
			// The window returned for the name is pushed as a Lua object, and returning 1 tells
			// Lua one result is on the stack.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object so its overloaded == is used, which
			// also reports a destroyed Unity object as equal to null.
			UnityEngine.Object a = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = a == b;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActiveWindow(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever was read from slot 1 to the
		// error helper, together with a message naming the property.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			bool ret = self.ActiveWindow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActiveWindow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowFullWindow(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			bool ret = self.ShowFullWindow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowFullWindow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IconRect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			var ret = self.IconRect;
			// Rect is a struct, so it is pushed with PushValue rather than PushObject.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IconRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WindowRect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			var ret = self.WindowRect;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WindowRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WindowScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			float ret = self.WindowScale;
			// The float is widened to a Lua number on the way out.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WindowScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActiveWindow(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean, before the property
			// is touched.
			bool v = LuaDLL.luaL_checkboolean(L, 2);
			self.ActiveWindow = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActiveWindow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowFullWindow(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			bool v = LuaDLL.luaL_checkboolean(L, 2);
			self.ShowFullWindow = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowFullWindow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IconRect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			// Reads slot 2 as a Rect and fails with a Lua error if the value there cannot be read
			// as one.
			UnityEngine.Rect v = StackTraits<UnityEngine.Rect>.Check(L, 2);
			self.IconRect = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IconRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WindowRect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			UnityEngine.Rect v = StackTraits<UnityEngine.Rect>.Check(L, 2);
			self.WindowRect = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WindowRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WindowScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DebuggerComponent)o;
			// Lua numbers arrive as double and are narrowed to float, so any precision beyond
			// float is lost on assignment.
			float v = (float)LuaDLL.luaL_checknumber(L, 2);
			self.WindowScale = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WindowScale on a nil value");
		}
	}
}
