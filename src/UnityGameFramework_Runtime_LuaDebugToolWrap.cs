/*
 * Makes LuaDebugTool visible to Lua as a plain class with an argument-free constructor and one
 * static inspection call. Both callbacks hand C# exceptions to toluaL_exception so they become Lua
 * errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityGameFramework.Runtime;

public class UnityGameFramework_Runtime_LuaDebugToolWrap
{
	public UnityGameFramework_Runtime_LuaDebugToolWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.LuaDebugTool), typeof(object), null);
		L.RegFunction("getUserDataInfo", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaDebugToolWrap.getUserDataInfo));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaDebugToolWrap._CreateUnityGameFramework_Runtime_LuaDebugTool));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityGameFramework_Runtime_LuaDebugTool(IntPtr L)
	{
		int result;
		try
		{
			// Only the zero-argument form is accepted. Calling New with any argument reaches
			// luaL_throw instead of building an instance.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				UnityGameFramework.Runtime.LuaDebugTool o = new UnityGameFramework.Runtime.LuaDebugTool();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityGameFramework.Runtime.LuaDebugTool.New");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getUserDataInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// ToVarObject accepts any Lua value, not only userdata, so deciding what can be
			// inspected is left to getUserDataInfo. The call is static, so no instance is read
			// from the stack, and the resulting list is pushed as one value.
			object userdata = LuaInterface.ToLua.ToVarObject(L, 1);
			List<UnityGameFramework.Runtime.LuaValueInfo> o = UnityGameFramework.Runtime.LuaDebugTool.getUserDataInfo(userdata);
			LuaInterface.ToLua.PushSealed<List<UnityGameFramework.Runtime.LuaValueInfo>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
}
