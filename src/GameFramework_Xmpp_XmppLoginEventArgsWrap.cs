/// <summary>
/// Makes GameFramework.Xmpp.XmppLoginEventArgs available to Lua through ToLua. Register sets up the
/// class with GameEventArgs as its base, binds New to a one-argument constructor and exposes
/// read-only EventId, Id and Sender. Every callback reads from the Lua stack, returns one pushed
/// value, and turns C# exceptions into Lua errors.
/// </summary>
public class GameFramework_Xmpp_XmppLoginEventArgsWrap
{
	public GameFramework_Xmpp_XmppLoginEventArgsWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// The base type links this class to the GameEventArgs bindings, so Lua lookups can fall
		// through to them.
		L.BeginClass(typeof(GameFramework.Xmpp.XmppLoginEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameFramework_Xmpp_XmppLoginEventArgs));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Null setters make these properties read-only from Lua, and EventId needs no instance
		// because it is static.
		L.RegVar("EventId", new LuaInterface.LuaCSFunction(get_EventId), null);
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), null);
		L.RegVar("Sender", new LuaInterface.LuaCSFunction(get_Sender), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute allows native Lua to call this static method on AOT-compiled builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGameFramework_Xmpp_XmppLoginEventArgs(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with one argument, the sender, builds an object. Other counts raise the
			// ctor error.
			if (count == 1)
			{
				System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				GameFramework.Xmpp.XmppLoginEventArgs obj = new GameFramework.Xmpp.XmppLoginEventArgs(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{				
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Xmpp.XmppLoginEventArgs.New");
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
			LuaInterface.LuaDLL.lua_pushinteger(L, GameFramework.Xmpp.XmppLoginEventArgs.EventId);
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
			// If slot 1 is nil or another type, the cast or the property read throws and is caught
			// below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Xmpp.XmppLoginEventArgs obj = (GameFramework.Xmpp.XmppLoginEventArgs)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Handing o and the message to toluaL_exception gives a nil receiver a readable index
			// error.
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
			GameFramework.Xmpp.XmppLoginEventArgs obj = (GameFramework.Xmpp.XmppLoginEventArgs)o;
			System.Object ret = obj.Sender;
			// The sender is typed as object, so Push converts it according to its actual type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Sender on a nil value");
		}
	}
}
