/*
 * Exposes the runtime VersionListUpdateFailureEventArgs to Lua: a New constructor, string
 * conversion, and read-only EventId, Id, DownloadUri and ErrorMessage. Register names
 * GameEventArgs as the base type and passes null setters, so Lua has no way to assign these four
 * members. New wraps a GameFramework.Resource event args object in the runtime type. Each getter
 * reads one value and pushes it as a Lua integer or string. All callbacks return the number of
 * values pushed and hand exceptions to toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = System.Object;

public class UnityGameFramework_Runtime_VersionListUpdateFailureEventArgsWrap
{
	public UnityGameFramework_Runtime_VersionListUpdateFailureEventArgsWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", new LuaCSFunction(_CreateUnityGameFramework_Runtime_VersionListUpdateFailureEventArgs));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("EventId", new LuaCSFunction(get_EventId), null);
		L.RegVar("Id", new LuaCSFunction(get_Id), null);
		L.RegVar("DownloadUri", new LuaCSFunction(get_DownloadUri), null);
		L.RegVar("ErrorMessage", new LuaCSFunction(get_ErrorMessage), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityGameFramework_Runtime_VersionListUpdateFailureEventArgs(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, and only the one-argument form is accepted.
			// New(src), with a GameFramework.Resource args object, succeeds; New() or New(a, b)
			// goes to luaL_throw with the ctor message.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				GameFramework.Resource.VersionListUpdateFailureEventArgs e = (GameFramework.Resource.VersionListUpdateFailureEventArgs)ToLua.CheckObject(L, 1, typeof(GameFramework.Resource.VersionListUpdateFailureEventArgs));
				UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs o = new UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs(e);
				// The new runtime args object is the single value returned to Lua.
				ToLua.PushSealed(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventId(IntPtr L)
	{
		int result;
		try
		{
			// EventId is static, so no receiver is read from the stack, and the same value is
			// pushed whatever Lua passes.
			LuaDLL.lua_pushinteger(L, UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs.EventId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		// Held outside the try so the catch can pass the receiver, still null if ToObject threw,
		// together with the Id message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs versionListUpdateFailureEventArgs = (UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs)obj;
			int id = versionListUpdateFailureEventArgs.Id;
			LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DownloadUri(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs versionListUpdateFailureEventArgs = (UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs)obj;
			string downloadUri = versionListUpdateFailureEventArgs.DownloadUri;
			LuaDLL.lua_pushstring(L, downloadUri);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DownloadUri on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ErrorMessage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs versionListUpdateFailureEventArgs = (UnityGameFramework.Runtime.VersionListUpdateFailureEventArgs)obj;
			string errorMessage = versionListUpdateFailureEventArgs.ErrorMessage;
			LuaDLL.lua_pushstring(L, errorMessage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ErrorMessage on a nil value");
		}
		return result;
	}
}
