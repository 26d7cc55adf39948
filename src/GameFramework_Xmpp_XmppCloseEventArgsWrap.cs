/// <summary>
/// Exposes GameFramework.Xmpp.XmppCloseEventArgs to Lua via ToLua. Register sets GameEventArgs as
/// its base and binds New plus read-only getters for EventId, Id and Sender. New wraps a
/// one-argument constructor taking the sender. Each callback reads from the Lua stack, pushes one
/// result and converts any exception into a Lua error.
/// </summary>
public class GameFramework_Xmpp_XmppCloseEventArgsWrap
{
	public GameFramework_Xmpp_XmppCloseEventArgsWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar must lie between BeginClass and EndClass, and the base type
		// lets Lua reach inherited bindings.
		L.BeginClass(typeof(GameFramework.Xmpp.XmppCloseEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameFramework_Xmpp_XmppCloseEventArgs));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each getter is registered without a setter, so Lua can read but not assign these values.
		L.RegVar("EventId", new LuaInterface.LuaCSFunction(get_EventId), null);
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), null);
		L.RegVar("Sender", new LuaInterface.LuaCSFunction(get_Sender), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the method act as a native callback under ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGameFramework_Xmpp_XmppCloseEventArgs(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Exactly one argument, the sender, is accepted. Any other count raises the ctor
			// error.
			if (count == 1)
			{
				System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				GameFramework.Xmpp.XmppCloseEventArgs obj = new GameFramework.Xmpp.XmppCloseEventArgs(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{				
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Xmpp.XmppCloseEventArgs.New");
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
			// The value is a static member, so the stack holds no instance for it.
			LuaInterface.LuaDLL.lua_pushinteger(L, GameFramework.Xmpp.XmppCloseEventArgs.EventId);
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
			// A nil or mismatched instance in slot 1 makes the cast or the read throw, and the
			// catch reports it.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Xmpp.XmppCloseEventArgs obj = (GameFramework.Xmpp.XmppCloseEventArgs)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passing o and the message yields an index-on-nil error when no instance was given.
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
			GameFramework.Xmpp.XmppCloseEventArgs obj = (GameFramework.Xmpp.XmppCloseEventArgs)o;
			System.Object ret = obj.Sender;
			// Push converts the sender by its runtime type, because it is typed as object.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Sender on a nil value");
		}
	}
}
