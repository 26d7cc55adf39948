/*
 * Exposes a DownloadComponent to Lua with three methods for adding and removing downloads,
 * equality and tostring metamethods, five read-only values and two settable ones. Register builds
 * the Lua class with GameFrameworkComponent as its base and must run before Lua scripts reference
 * it. Each static callback takes the component from stack slot 1, converts the remaining Lua
 * values to C# types, calls the matching member, and returns how many values it pushed.
 * toluaL_exception turns exceptions raised during conversion or inside the component into Lua
 * errors.
 */
using System;
using LuaInterface;
using GameFramework;
using UnityGameFramework.Runtime;
using UnityEngine;
public class UnityGameFramework_Runtime_DownloadComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.DownloadComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("AddDownload", new LuaCSFunction(AddDownload));
		L.RegFunction("RemoveDownload", new LuaCSFunction(RemoveDownload));
		L.RegFunction("RemoveAllDownload", new LuaCSFunction(RemoveAllDownload));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes this property read-only from Lua; only Timeout and
		// FlushSize below get setters.
		L.RegVar("TotalAgentCount", get_TotalAgentCount, null);
		L.RegVar("FreeAgentCount", get_FreeAgentCount, null);
		L.RegVar("WorkingAgentCount", get_WorkingAgentCount, null);
		L.RegVar("WaitingTaskCount", get_WaitingTaskCount, null);
		L.RegVar("Timeout", get_Timeout, set_Timeout);
		L.RegVar("FlushSize", get_FlushSize, set_FlushSize);
		L.RegVar("CurrentSpeed", get_CurrentSpeed, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDownload(IntPtr L)
	{
		try
		{
			// The stack size picks the overload, since Lua arguments carry no static types to
			// resolve it.
			int argc = LuaDLL.lua_gettop(L);

			// Three values means self plus two strings, which calls the two-argument overload.
			if (argc == 3)
			{
				var self = (UnityGameFramework.Runtime.DownloadComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DownloadComponent));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int o = self.AddDownload(arg0, arg1);
				// The int returned by AddDownload is pushed as a Lua integer and counted as the
				// one result.
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (argc == 4)
			{
				var self = (UnityGameFramework.Runtime.DownloadComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DownloadComponent));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				// ToVarObject accepts any Lua value in slot 4, so the extra argument is not
				// type-checked here and is passed to the overload as a plain object.
				object arg2 = ToLua.ToVarObject(L, 4);
				int o = self.AddDownload(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			// Any other count, such as 2 or 5, reaches this line and raises a Lua error naming the
			// method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.DownloadComponent.AddDownload");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveDownload(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 2);
			var self = (UnityGameFramework.Runtime.DownloadComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DownloadComponent));
			// The int cast truncates the Lua number toward zero, so 3.7 selects 3 and -2.5 selects
			// -2.
			int serialId = (int)LuaDLL.luaL_checknumber(L, 2);
			self.RemoveDownload(serialId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAllDownload(IntPtr L)
	{
		try
		{
            // Only the component itself may be on the stack.
            ToLua.CheckArgsCount(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DownloadComponent));
			self.RemoveAllDownload();
			return 0;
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
			// Unity's == on UnityEngine.Object is used, so a destroyed component compares equal to
			// nil.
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
	static int get_TotalAgentCount(IntPtr L)
	{
		// Kept outside the try so the catch can report what was read from slot 1 alongside the
		// property name.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)o;
			int ret = self.TotalAgentCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalAgentCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FreeAgentCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)o;
			int ret = self.FreeAgentCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FreeAgentCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorkingAgentCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)o;
			int ret = self.WorkingAgentCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WorkingAgentCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WaitingTaskCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)o;
			int ret = self.WaitingTaskCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WaitingTaskCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Timeout(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)o;
			float ret = self.Timeout;
			// Timeout is a float and goes back as a Lua number, while the integer counters above
			// use lua_pushinteger.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Timeout on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FlushSize(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)o;
			int ret = self.FlushSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FlushSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)o;
			float ret = self.CurrentSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Timeout(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)o;
			// Narrowed from the double Lua number to float before assignment.
			float v = (float)LuaDLL.luaL_checknumber(L, 2);
			self.Timeout = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Timeout on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FlushSize(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			var self = (UnityGameFramework.Runtime.DownloadComponent)o;
			// As with serialId, the int cast drops any fractional part, so assigning 1024.9 stores
			// 1024.
			int v = (int)LuaDLL.luaL_checknumber(L, 2);
			self.FlushSize = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FlushSize on a nil value");
		}
	}
}
