/// <summary>
/// Binds GameFramework.Xmpp.XmppIqEventArgs into a ToLua Lua state. Register declares the class
/// under GameEventArgs and exposes New plus read-only EventId, Id and Sender. The constructor
/// callback accepts only the sender. Getters read the instance from stack slot 1, push one value
/// and report failures as Lua errors.
/// </summary>
public class GameFramework_Xmpp_XmppIqEventArgsWrap
{
	public GameFramework_Xmpp_XmppIqEventArgsWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Passing GameEventArgs as the base makes its registered members reachable from this class
		// in Lua.
		L.BeginClass(typeof(GameFramework.Xmpp.XmppIqEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameFramework_Xmpp_XmppIqEventArgs));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// With no setter registered, Lua code cannot assign these properties.
		L.RegVar("EventId", new LuaInterface.LuaCSFunction(get_EventId), null);
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), null);
		L.RegVar("Sender", new LuaInterface.LuaCSFunction(get_Sender), null);
		L.EndClass();
	}

	/// <summary>
	/// Native Lua code can only call this method back under AOT if the attribute is present.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGameFramework_Xmpp_XmppIqEventArgs(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The count must be exactly 1. New() and New(a, b) both reach the ctor error.
			if (count == 1)
			{
				// Any Lua value, including nil, is accepted as the sender.
				System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				GameFramework.Xmpp.XmppIqEventArgs obj = new GameFramework.Xmpp.XmppIqEventArgs(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{				
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Xmpp.XmppIqEventArgs.New");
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
			LuaInterface.LuaDLL.lua_pushinteger(L, GameFramework.Xmpp.XmppIqEventArgs.EventId);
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
			// A nil or wrongly typed instance causes the cast or the read to throw, and the catch
			// returns a Lua error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Xmpp.XmppIqEventArgs obj = (GameFramework.Xmpp.XmppIqEventArgs)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passing o and the message makes a nil receiver report an attempt to index Id on nil.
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
			GameFramework.Xmpp.XmppIqEventArgs obj = (GameFramework.Xmpp.XmppIqEventArgs)o;
			System.Object ret = obj.Sender;
			// Push selects the Lua representation from the sender's runtime type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Sender on a nil value");
		}
	}
}
