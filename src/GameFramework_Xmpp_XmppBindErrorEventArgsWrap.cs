/// <summary>
/// Makes GameFramework.Xmpp.XmppBindErrorEventArgs usable from Lua through ToLua. Register records
/// the class as a child of GameEventArgs, maps New to a constructor callback and maps EventId, Id,
/// Sender and Args to getters with no setters. Each callback takes its input from the Lua stack and
/// pushes a single result. Any C# exception is converted into a Lua error inside the callback.
/// </summary>
public class GameFramework_Xmpp_XmppBindErrorEventArgsWrap
{
	public GameFramework_Xmpp_XmppBindErrorEventArgsWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// The base type passed here lets Lua reach members registered for GameEventArgs through
		// this class.
		L.BeginClass(typeof(GameFramework.Xmpp.XmppBindErrorEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameFramework_Xmpp_XmppBindErrorEventArgs));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Because the setter slot is null, assigning these properties from Lua is not possible.
		L.RegVar("EventId", new LuaInterface.LuaCSFunction(get_EventId), null);
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), null);
		L.RegVar("Sender", new LuaInterface.LuaCSFunction(get_Sender), null);
		L.RegVar("Args", new LuaInterface.LuaCSFunction(get_Args), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute is needed so that native Lua code can call back into this static method under
	/// AOT compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGameFramework_Xmpp_XmppBindErrorEventArgs(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New accepts exactly two arguments, a sender and an Element. New(sender) gives a
			// count of 1 and raises the ctor error.
			if (count == 2)
			{
				System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				// Argument 2 must be an Element, or CheckObject raises a Lua error that the catch
				// does not replace.
				agsXMPP.Xml.Dom.Element arg1 = (agsXMPP.Xml.Dom.Element)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 2);
				GameFramework.Xmpp.XmppBindErrorEventArgs obj = new GameFramework.Xmpp.XmppBindErrorEventArgs(arg0,arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{				
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Xmpp.XmppBindErrorEventArgs.New");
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
			// EventId is static, so no instance is read from the stack.
			LuaInterface.LuaDLL.lua_pushinteger(L, GameFramework.Xmpp.XmppBindErrorEventArgs.EventId);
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
			// If slot 1 holds nil or a non-matching object, the cast or the property read throws
			// and the catch handles it.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Xmpp.XmppBindErrorEventArgs obj = (GameFramework.Xmpp.XmppBindErrorEventArgs)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The object and the nil-index message go to toluaL_exception so that a nil receiver
			// gets a readable error.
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
			GameFramework.Xmpp.XmppBindErrorEventArgs obj = (GameFramework.Xmpp.XmppBindErrorEventArgs)o;
			System.Object ret = obj.Sender;
			// Sender may be any object, so Push converts it according to its runtime type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Sender on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Args(System.IntPtr L)
	{
		object o = null;

		try	
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Xmpp.XmppBindErrorEventArgs obj = (GameFramework.Xmpp.XmppBindErrorEventArgs)o;
			agsXMPP.Xml.Dom.Element ret = obj.Args;
			// The Element goes back to Lua as a wrapped object that can be passed into New again.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Args on a nil value");
		}
	}
}
