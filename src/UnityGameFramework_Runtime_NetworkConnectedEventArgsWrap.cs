/*
 * Exposes the runtime-layer network-connected event args to Lua through ToLua. Register declares
 * the type under GameEventArgs, adds a New constructor, and adds four read-only properties. New
 * wraps a framework-level NetworkConnectedEventArgs taken from Lua in the runtime-layer type and
 * pushes the result. EventId is read from the type itself; Id, NetworkChannel and UserData are
 * read from the instance in stack slot 1. Every callback catches exceptions and turns them into
 * Lua errors.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_NetworkConnectedEventArgsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.NetworkConnectedEventArgs), typeof(GameFramework.Event.GameEventArgs));
		// In Lua this is called as NetworkConnectedEventArgs.New(args), with the framework-level
		// event args as its only argument.
		L.RegFunction("New", new LuaCSFunction(UnityGameFramework_Runtime_NetworkConnectedEventArgsWrap._CreateUnityGameFramework_Runtime_NetworkConnectedEventArgs));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// None of the four properties has a setter, so Lua can only read them.
		L.RegVar("EventId", new LuaCSFunction(UnityGameFramework_Runtime_NetworkConnectedEventArgsWrap.get_EventId), null);
		L.RegVar("Id", new LuaCSFunction(UnityGameFramework_Runtime_NetworkConnectedEventArgsWrap.get_Id), null);
		L.RegVar("NetworkChannel", new LuaCSFunction(UnityGameFramework_Runtime_NetworkConnectedEventArgsWrap.get_NetworkChannel), null);
		L.RegVar("UserData", new LuaCSFunction(UnityGameFramework_Runtime_NetworkConnectedEventArgsWrap.get_UserData), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityGameFramework_Runtime_NetworkConnectedEventArgs(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments passed. Exactly one is accepted; zero or
			// two, for example, reach the luaL_throw branch with the constructor message.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// The single argument must be the framework-level NetworkConnectedEventArgs;
				// another type makes CheckObject fail, which the catch reports.
				GameFramework.Network.NetworkConnectedEventArgs frameworkEventArgs = (GameFramework.Network.NetworkConnectedEventArgs)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkConnectedEventArgs));
				UnityGameFramework.Runtime.NetworkConnectedEventArgs eventArgs = new UnityGameFramework.Runtime.NetworkConnectedEventArgs(frameworkEventArgs);
				ToLua.PushSealed<UnityGameFramework.Runtime.NetworkConnectedEventArgs>(L, eventArgs);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityGameFramework.Runtime.NetworkConnectedEventArgs.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventId(IntPtr L)
	{
		int value;
		try
		{
			// EventId is static, so this getter never reads the stack and gives the same value
			// whether it is reached through the class or through an instance.
			LuaDLL.lua_pushinteger(L, UnityGameFramework.Runtime.NetworkConnectedEventArgs.EventId);
			value = 1;
		}
		catch (Exception e)
		{
			value = LuaDLL.toluaL_exception(L, e, null);
		}
		return value;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		// Kept outside try so the catch can pass the receiver, or null when slot 1 was nil, to
		// toluaL_exception along with the nil-index message.
		object obj = null;
		int value;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// This is a direct cast, not a checked read, so a receiver of another type fails here
			// and goes to the catch.
			UnityGameFramework.Runtime.NetworkConnectedEventArgs networkConnectedEventArgs = (UnityGameFramework.Runtime.NetworkConnectedEventArgs)obj;
			int id = networkConnectedEventArgs.Id;
			LuaDLL.lua_pushinteger(L, id);
			value = 1;
		}
		catch (Exception e)
		{
			value = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return value;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NetworkChannel(IntPtr L)
	{
		object obj = null;
		int value;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.NetworkConnectedEventArgs networkConnectedEventArgs = (UnityGameFramework.Runtime.NetworkConnectedEventArgs)obj;
			GameFramework.Network.INetworkChannel networkChannel = networkConnectedEventArgs.NetworkChannel;
			ToLua.PushObject(L, networkChannel);
			value = 1;
		}
		catch (Exception e)
		{
			value = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NetworkChannel on a nil value");
		}
		return value;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UserData(IntPtr L)
	{
		object obj = null;
		int value;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.NetworkConnectedEventArgs networkConnectedEventArgs = (UnityGameFramework.Runtime.NetworkConnectedEventArgs)obj;
			object userData = networkConnectedEventArgs.UserData;
			// UserData is typed as object, so the generic Push converts it according to its
			// runtime type rather than a fixed wrapper.
			ToLua.Push(L, userData);
			value = 1;
		}
		catch (Exception e)
		{
			value = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UserData on a nil value");
		}
		return value;
	}
}
