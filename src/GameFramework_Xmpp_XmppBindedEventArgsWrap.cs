/// <summary>
/// Gives Lua access to GameFramework.Xmpp.XmppBindedEventArgs through ToLua. Register places the
/// class under GameEventArgs, exposes New and adds read-only getters for EventId, Id and Sender.
/// The constructor callback takes a single sender argument. Getters cast stack slot 1 to the event
/// args and push one value, and errors are reported to Lua rather than thrown.
/// </summary>
public class GameFramework_Xmpp_XmppBindedEventArgsWrap
{
	public GameFramework_Xmpp_XmppBindedEventArgsWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Registering GameEventArgs as the base lets Lua lookups continue into the base class's
		// bindings.
		L.BeginClass(typeof(GameFramework.Xmpp.XmppBindedEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameFramework_Xmpp_XmppBindedEventArgs));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The null setters make all three properties read-only on the Lua side.
		L.RegVar("EventId", new LuaInterface.LuaCSFunction(get_EventId), null);
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), null);
		L.RegVar("Sender", new LuaInterface.LuaCSFunction(get_Sender), null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute is required so that native Lua code can invoke the callback on AOT builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGameFramework_Xmpp_XmppBindedEventArgs(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a single argument is accepted. New() or New(a, b) fails with the ctor error.
			if (count == 1)
			{
				// ToVarObject takes any Lua value, nil included, as the sender.
				System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				GameFramework.Xmpp.XmppBindedEventArgs obj = new GameFramework.Xmpp.XmppBindedEventArgs(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{				
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Xmpp.XmppBindedEventArgs.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EventId(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, GameFramework.Xmpp.XmppBindedEventArgs.EventId);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		object o = null;

		try	
		{
			// A nil or wrongly typed slot 1 makes the cast or the read throw, and the catch turns
			// that into a Lua error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Xmpp.XmppBindedEventArgs obj = (GameFramework.Xmpp.XmppBindedEventArgs)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Supplying o and the message lets a nil receiver produce an "attempt to index" error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Sender(System.IntPtr L)
	{
		object o = null;

		try	
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Xmpp.XmppBindedEventArgs obj = (GameFramework.Xmpp.XmppBindedEventArgs)o;
			System.Object ret = obj.Sender;
			// Push chooses the Lua form from the value's runtime type, because Sender can be any
			// object.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Sender on a nil value");
		}
	}
}
