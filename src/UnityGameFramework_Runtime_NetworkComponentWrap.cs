/*
 * Exposes the framework's network component to Lua scripts through ToLua. Register declares the
 * class under its base component type and binds each Lua name to one of the static callbacks
 * below. Each callback follows the same steps: it reads its arguments from the Lua stack, with
 * slot 1 holding the component itself, and calls the matching component method. It then pushes one
 * result and returns 1 as the count of Lua return values. Any exception is caught and passed to
 * toluaL_exception, so Lua sees it as an error.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_NetworkComponentWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar up to EndClass attaches to the class opened here, so new
		// bindings must stay between these two calls; the second type names the base class it is
		// chained to.
		L.BeginClass(typeof(UnityGameFramework.Runtime.NetworkComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent));
		L.RegFunction("HasNetworkChannel", new LuaCSFunction(UnityGameFramework_Runtime_NetworkComponentWrap.HasNetworkChannel));
		L.RegFunction("GetNetworkChannel", new LuaCSFunction(UnityGameFramework_Runtime_NetworkComponentWrap.GetNetworkChannel));
		L.RegFunction("GetAllNetworkChannels", new LuaCSFunction(UnityGameFramework_Runtime_NetworkComponentWrap.GetAllNetworkChannels));
		L.RegFunction("CreateNetworkChannel", new LuaCSFunction(UnityGameFramework_Runtime_NetworkComponentWrap.CreateNetworkChannel));
		// Takes the channel helper as a Lua table rather than as a C# INetworkChannelHelper
		// object, so Lua code can supply the helper itself.
		L.RegFunction("CreateNetworkChannelLua", new LuaCSFunction(UnityGameFramework_Runtime_NetworkComponentWrap.CreateNetworkChannelLua));
		L.RegFunction("DestroyNetworkChannel", new LuaCSFunction(UnityGameFramework_Runtime_NetworkComponentWrap.DestroyNetworkChannel));
		// Bound to Lua's __eq metamethod, so == between two wrapped components in Lua runs
		// op_Equality below.
		L.RegFunction("__eq", new LuaCSFunction(UnityGameFramework_Runtime_NetworkComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The setter argument is null, so Lua can read NetworkChannelCount but not assign it.
		L.RegVar("NetworkChannelCount", new LuaCSFunction(UnityGameFramework_Runtime_NetworkComponentWrap.get_NetworkChannelCount), null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback, which ahead-of-time compiled runtimes need before Lua
	/// can call a managed static method through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasNetworkChannel(IntPtr L)
	{
		int result;
		try
		{
			// Counts self, so a call like comp:HasNetworkChannel("x") gives 2. A dot call without
			// self gives 1 and is rejected here before any cast.
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.NetworkComponent networkComponent = (UnityGameFramework.Runtime.NetworkComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.NetworkComponent));
			string name = ToLua.CheckString(L, 2);
			bool value = networkComponent.HasNetworkChannel(name);
			LuaDLL.lua_pushboolean(L, value);
			// Tells Lua how many values were pushed; every success path in this class pushes
			// exactly one.
			result = 1;
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error and returns what that call yields, so
			// the exception never leaves this callback.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNetworkChannel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.NetworkComponent networkComponent = (UnityGameFramework.Runtime.NetworkComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.NetworkComponent));
			string name = ToLua.CheckString(L, 2);
			GameFramework.Network.INetworkChannel networkChannel = networkComponent.GetNetworkChannel(name);
			ToLua.PushObject(L, networkChannel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAllNetworkChannels(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.NetworkComponent networkComponent = (UnityGameFramework.Runtime.NetworkComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.NetworkComponent));
			GameFramework.Network.INetworkChannel[] allNetworkChannels = networkComponent.GetAllNetworkChannels();
			ToLua.Push(L, allNetworkChannels);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateNetworkChannel(IntPtr L)
	{
		int result;
		try
		{
			// Three slots are needed: the component, the channel name and the helper.
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.NetworkComponent networkComponent = (UnityGameFramework.Runtime.NetworkComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.NetworkComponent));
			string name = ToLua.CheckString(L, 2);
			// The helper in slot 3 must be a C# object implementing INetworkChannelHelper. Callers
			// with a plain Lua table use CreateNetworkChannelLua instead.
			GameFramework.Network.INetworkChannelHelper networkChannelHelper = (GameFramework.Network.INetworkChannelHelper)ToLua.CheckObject<GameFramework.Network.INetworkChannelHelper>(L, 3);
			GameFramework.Network.INetworkChannel o = networkComponent.CreateNetworkChannel(name, networkChannelHelper);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateNetworkChannelLua(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.NetworkComponent networkComponent = (UnityGameFramework.Runtime.NetworkComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.NetworkComponent));
			string name = ToLua.CheckString(L, 2);
			// Requires a table in slot 3 and wraps it as a LuaTable, so the component receives a
			// reference to the table rather than a copy of its fields.
			LuaTable networkChannelHelper = ToLua.CheckLuaTable(L, 3);
			GameFramework.Network.INetworkChannel o = networkComponent.CreateNetworkChannelLua(name, networkChannelHelper);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyNetworkChannel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.NetworkComponent networkComponent = (UnityGameFramework.Runtime.NetworkComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.NetworkComponent));
			string name = ToLua.CheckString(L, 2);
			// The bool from DestroyNetworkChannel is passed back to Lua unchanged.
			bool value = networkComponent.DestroyNetworkChannel(name);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Both arguments are cast to UnityEngine.Object so Unity's overloaded == runs instead of
	/// reference equality. ToObject gives null for nil, so comparing with nil works.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool value = x == y;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NetworkChannelCount(IntPtr L)
	{
		// Declared before try so the catch can pass the receiver to toluaL_exception. It stays
		// null when slot 1 was nil or reading it failed, and the nil-index message below covers
		// that case.
		object obj = null;
		int value;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Unlike the methods above, this uses ToObject and a direct cast rather than
			// CheckObject. A receiver of the wrong type fails at the cast and is reported through
			// the catch.
			UnityGameFramework.Runtime.NetworkComponent networkComponent = (UnityGameFramework.Runtime.NetworkComponent)obj;
			int networkChannelCount = networkComponent.NetworkChannelCount;
			LuaDLL.lua_pushinteger(L, networkChannelCount);
			value = 1;
		}
		catch (Exception e)
		{
			value = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NetworkChannelCount on a nil value");
		}
		return value;
	}
}
