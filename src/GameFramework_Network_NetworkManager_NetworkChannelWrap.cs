/*
 * Exposes the network channel type to Lua scripts through ToLua. Register declares the class in a
 * Lua state and binds each Lua-visible name to one of the static callbacks below. Each callback
 * receives the raw Lua state pointer and reads its arguments from the Lua stack, where slot 1
 * holds the channel for instance methods and properties. It converts those values, calls the
 * channel, pushes any result and returns how many values it pushed. The constructor, Connect and
 * Send choose a C# overload from the argument count and the Lua types found from slot 2 on. Every
 * callback catches exceptions and turns them into Lua errors with toluaL_exception, so no managed
 * exception crosses back into native Lua code.
 */
using System;
using LuaInterface;


public class GameFramework_Network_NetworkManager_NetworkChannelWrap
{
	/// <summary>
	/// Binds the channel's Lua-visible members into the given Lua state, treating System.Object as
	/// the base type for the class metatable. All RegFunction and RegVar calls must sit between
	/// BeginClass and EndClass, because those two calls open and close the class table they write
	/// into. RegFunction entries become callable methods. RegVar entries pair a getter callback
	/// with a setter callback for a property-style field.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameFramework.Network.NetworkManager.NetworkChannel), typeof(System.Object));
		L.RegFunction("Update", Update);
		L.RegFunction("Shutdown", Shutdown);
		L.RegFunction("RegisterHandler", RegisterHandler);
		L.RegFunction("Connect", Connect);
		L.RegFunction("Close", Close);
		L.RegFunction("Send", Send);
		L.RegFunction("Dispose", Dispose);
		// Lua scripts create instances by calling New, which maps to the constructor callback. The
		// __tostring entry lets Lua's tostring call ToLua's shared string conversion on the
		// wrapped object.
		L.RegFunction("New", _CreateGameFramework_Network_NetworkManager_NetworkChannel);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The six callback fields take both a getter and a setter, so Lua code can read the
		// current delegate and also replace it.
		L.RegVar("NetworkChannelConnected", get_NetworkChannelConnected, set_NetworkChannelConnected);
		L.RegVar("NetworkChannelClosed", get_NetworkChannelClosed, set_NetworkChannelClosed);
		L.RegVar("NetworkChannelSended", get_NetworkChannelSended, set_NetworkChannelSended);
		L.RegVar("NetworkChannelMissHeartBeat", get_NetworkChannelMissHeartBeat, set_NetworkChannelMissHeartBeat);
		L.RegVar("NetworkChannelError", get_NetworkChannelError, set_NetworkChannelError);
		L.RegVar("NetworkChannelCustomError", get_NetworkChannelCustomError, set_NetworkChannelCustomError);
		// A null setter registers no assignment callback, so from Lua these members can be read
		// but not assigned.
		L.RegVar("Name", get_Name, null);
		L.RegVar("Connected", get_Connected, null);
		L.RegVar("NetworkType", get_NetworkType, null);
		L.RegVar("LocalIPAddress", get_LocalIPAddress, null);
		L.RegVar("LocalPort", get_LocalPort, null);
		L.RegVar("RemoteIPAddress", get_RemoteIPAddress, null);
		L.RegVar("RemotePort", get_RemotePort, null);
		L.RegVar("ResetHeartBeatElapseSecondsWhenReceivePacket", get_ResetHeartBeatElapseSecondsWhenReceivePacket, set_ResetHeartBeatElapseSecondsWhenReceivePacket);
		L.RegVar("HeartBeatInterval", get_HeartBeatInterval, set_HeartBeatInterval);
		L.RegVar("ReceiveBufferSize", get_ReceiveBufferSize, set_ReceiveBufferSize);
		L.RegVar("SendBufferSize", get_SendBufferSize, set_SendBufferSize);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// Mono builds need in order to hand it to the Lua library. Every callback below carries it for
	/// the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGameFramework_Network_NetworkManager_NetworkChannel(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments the Lua call pushed. Here there is no instance
			// slot, so the constructor expects exactly two values: a string and a helper object.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// CheckString and CheckObject raise a Lua argument error if a slot holds the wrong
				// type, so a bad call fails here before any channel is built.
				System.String arg0 = ToLua.CheckString(L, 1);
				GameFramework.Network.INetworkChannelHelper arg1 = (GameFramework.Network.INetworkChannelHelper)ToLua.CheckObject<GameFramework.Network.INetworkChannelHelper>(L, 2);
				GameFramework.Network.NetworkManager.NetworkChannel obj = new GameFramework.Network.NetworkManager.NetworkChannel(arg0, arg1);
				// Pushes the new channel onto the stack as userdata. The return of 1 tells Lua
				// that one value was returned.
				ToLua.PushSealed(L, obj);
				return 1;
			}

			// Any count other than 2 falls through to here and raises a Lua error naming the
			// constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Network.NetworkManager.NetworkChannel.New");
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error, so the Lua caller sees a normal
			// script error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Update needs exactly three stack slots: the channel followed by two numbers. Any
			// other count raises a Lua error before the channel is touched.
			ToLua.CheckArgsCount(L, 3);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
			// luaL_checknumber yields a double, which is narrowed to float here. Both numbers are
			// forwarded unchanged, in stack order, to Update.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (System.Single)LuaDLL.luaL_checknumber(L, 3);
			obj.Update(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		try
		{
			// Shutdown, Close and Dispose each take only the channel itself, so exactly one stack
			// slot is allowed.
			ToLua.CheckArgsCount(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
			obj.Shutdown();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterHandler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
			// The handler must already be a managed object implementing the handler interface. A
			// plain Lua table in slot 2 fails this check and raises a Lua error.
			GameFramework.Network.IPacketHandler arg0 = (GameFramework.Network.IPacketHandler)ToLua.CheckObject<GameFramework.Network.IPacketHandler>(L, 2);
			obj.RegisterHandler(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Connect(IntPtr L)
	{
		try
		{
			// Connect has three shapes. With three slots, slot 2 is either an IPAddress or a
			// string host, plus an int port. With four slots there is an extra user-data value.
			int count = LuaDLL.lua_gettop(L);

			// TypeChecker.CheckTypes inspects slots from index 2 onward without raising, so the
			// first branch whose types match is taken. The IPAddress shape is tested before the
			// string shape.
			if (count == 3 && TypeChecker.CheckTypes<System.Net.IPAddress, int>(L, 2))
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				System.Net.IPAddress arg0 = (System.Net.IPAddress)ToLua.ToObject(L, 2);
				// lua_tonumber is used unchecked because the type test above already confirmed a
				// number. The cast to int truncates toward zero, so a port of 8080.7 becomes 8080.
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				obj.Connect(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, int>(L, 2))
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				string arg0 = ToLua.ToString(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				obj.Connect(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				System.Net.IPAddress arg0 = (System.Net.IPAddress)ToLua.CheckObject<System.Net.IPAddress>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				// ToVarObject accepts any Lua value in slot 4 and hands it through as a plain
				// object.
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				obj.Connect(arg0, arg1, arg2);
				return 0;
			}

			// A count of 3 that matches neither type pattern, or any count other than 3 or 4, ends
			// here with a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameFramework.Network.NetworkManager.NetworkChannel.Connect");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Send(IntPtr L)
	{
		try
		{
			// Send has eight overloads. The branches are tested in order, first by argument count
			// and then by the Lua types from slot 2 on, and the first match wins. A call that
			// matches no branch reaches the error at the end.
			int count = LuaDLL.lua_gettop(L);

			// A two-argument call is tried as a Packet before a byte array. The Packet form calls
			// the generic Send with Packet as its type argument.
			if (count == 2 && TypeChecker.CheckTypes<GameFramework.Network.Packet>(L, 2))
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				GameFramework.Network.Packet arg0 = (GameFramework.Network.Packet)ToLua.ToObject(L, 2);
				obj.Send<GameFramework.Network.Packet>(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<byte[]>(L, 2))
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				// CheckByteBuffer reads slot 2 into a managed byte array for the raw-bytes
				// overload.
				System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				obj.Send(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, LuaTable>(L, 2))
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				// The Lua table is handed over as a LuaTable reference, not copied into C# values.
				LuaTable arg1 = ToLua.ToLuaTable(L, 3);
				obj.Send(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<byte[], object>(L, 2))
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				obj.Send(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<GameFramework.Network.Packet, object>(L, 2))
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				GameFramework.Network.Packet arg0 = (GameFramework.Network.Packet)ToLua.ToObject(L, 2);
				System.Object arg1 = ToLua.ToVarObject(L, 3);
				obj.Send<GameFramework.Network.Packet>(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<byte[], int, int>(L, 2))
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				obj.Send(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, LuaTable, object>(L, 2))
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				LuaTable arg1 = ToLua.ToLuaTable(L, 3);
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				obj.Send(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
				System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				obj.Send(arg0, arg1, arg2, arg3);
				return 0;
			}

			// Raised for every argument count or type combination that none of the branches above
			// accepts.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameFramework.Network.NetworkManager.NetworkChannel.Send");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)ToLua.CheckObject(L, 1, typeof(GameFramework.Network.NetworkManager.NetworkChannel));
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetworkChannelConnected(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception. When o
		// is still null, meaning slot 1 held nil, the error uses the "attempt to index" message
		// instead of the raw exception.
		object o = null;

		try
		{
			// Getters read slot 1 with ToObject, which does not type-check. A wrong-typed object
			// fails at the cast, and a nil instance fails when the field is read, and both cases
			// end up in the catch block.
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object> ret = obj.NetworkChannelConnected;
			// Pushes the current delegate so Lua code can inspect it or keep it.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelConnected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetworkChannelClosed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// The closed callback takes only the channel, unlike the connected callback, which
			// also carries an object argument.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel> ret = obj.NetworkChannelClosed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelClosed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetworkChannelSended(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// The sended callback takes the channel, an int and an object, so a Lua replacement
			// must accept the same three arguments.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object> ret = obj.NetworkChannelSended;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelSended on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetworkChannelMissHeartBeat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// The heartbeat callback takes the channel and an int.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int> ret = obj.NetworkChannelMissHeartBeat;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelMissHeartBeat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetworkChannelError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// The error callback takes the channel, an error code and a string.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string> ret = obj.NetworkChannelError;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetworkChannelCustomError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object> ret = obj.NetworkChannelCustomError;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelCustomError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			string ret = obj.Name;
			// The name is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Connected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			bool ret = obj.Connected;
			// Connected reaches Lua as a Lua boolean, not as userdata.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Connected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetworkType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			GameFramework.Network.NetworkType ret = obj.NetworkType;
			// The enum goes through ToLua.Push, which uses ToLua's enum handling, so the value is
			// not a raw number in Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalIPAddress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			System.Net.IPAddress ret = obj.LocalIPAddress;
			// The address is pushed as an object reference of type IPAddress. Lua code must use
			// its members or tostring to get text.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalIPAddress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			int ret = obj.LocalPort;
			// Ports and buffer sizes are pushed as Lua integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalPort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RemoteIPAddress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			System.Net.IPAddress ret = obj.RemoteIPAddress;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RemoteIPAddress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RemotePort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			int ret = obj.RemotePort;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RemotePort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResetHeartBeatElapseSecondsWhenReceivePacket(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			bool ret = obj.ResetHeartBeatElapseSecondsWhenReceivePacket;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResetHeartBeatElapseSecondsWhenReceivePacket on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeartBeatInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			float ret = obj.HeartBeatInterval;
			// The float interval is widened to a double when it is pushed.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeartBeatInterval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReceiveBufferSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			int ret = obj.ReceiveBufferSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReceiveBufferSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SendBufferSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			int ret = obj.SendBufferSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SendBufferSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NetworkChannelConnected(IntPtr L)
	{
		// Setters follow the same pattern as the getters: slot 1 is the channel and slot 2 is the
		// new value. The nil-instance message is reported the same way.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// CheckDelegate turns the value in slot 2, typically a Lua function, into a delegate
			// of the exact field type and raises a Lua error otherwise. Plain assignment replaces
			// any delegate already stored instead of adding to it.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object> arg0 = (GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object>)ToLua.CheckDelegate<GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object>>(L, 2);
			obj.NetworkChannelConnected = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelConnected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NetworkChannelClosed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// Same replacement rule for the closed callback. The Lua function must accept the
			// single channel argument.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel> arg0 = (GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel>)ToLua.CheckDelegate<GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel>>(L, 2);
			obj.NetworkChannelClosed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelClosed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NetworkChannelSended(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// Same replacement rule for the sended callback, with a delegate that takes the
			// channel, an int and an object.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object> arg0 = (GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object>)ToLua.CheckDelegate<GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object>>(L, 2);
			obj.NetworkChannelSended = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelSended on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NetworkChannelMissHeartBeat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// Same replacement rule for the heartbeat callback, with a delegate that takes the
			// channel and an int.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int> arg0 = (GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int>)ToLua.CheckDelegate<GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int>>(L, 2);
			obj.NetworkChannelMissHeartBeat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelMissHeartBeat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NetworkChannelError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// Same replacement rule for the error callback, with a delegate that takes the
			// channel, an error code and a string.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string> arg0 = (GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string>)ToLua.CheckDelegate<GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string>>(L, 2);
			obj.NetworkChannelError = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NetworkChannelCustomError(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// Same replacement rule for the custom error callback, with a delegate that takes the
			// channel and an object.
			GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object> arg0 = (GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object>)ToLua.CheckDelegate<GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object>>(L, 2);
			obj.NetworkChannelCustomError = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkChannelCustomError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ResetHeartBeatElapseSecondsWhenReceivePacket(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ResetHeartBeatElapseSecondsWhenReceivePacket = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResetHeartBeatElapseSecondsWhenReceivePacket on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeartBeatInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// The Lua number is narrowed from double to float before it is assigned.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.HeartBeatInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeartBeatInterval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ReceiveBufferSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// The cast truncates toward zero, so 4096.9 becomes 4096. This callback does no range
			// check, so a negative value is passed straight to the property.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ReceiveBufferSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReceiveBufferSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SendBufferSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.Network.NetworkManager.NetworkChannel obj = (GameFramework.Network.NetworkManager.NetworkChannel)o;
			// Same conversion as the receive buffer setter: the value is truncated to int and
			// forwarded without a range check.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SendBufferSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SendBufferSize on a nil value");
		}
	}
}
