/// <summary>
/// Exposes GameFramework.Xmpp.XmppAuthErrorEventArgs to a ToLua Lua state. Register declares the
/// class under its GameEventArgs base. It binds New to the constructor callback and binds four
/// read-only properties to getter callbacks. Lua then calls these static callbacks, and each one
/// reads its arguments from the Lua stack, works on the C# object and pushes one result. Every
/// callback catches C# exceptions and turns them into Lua errors, so none escapes into native code.
/// </summary>
public class GameFramework_Xmpp_XmppAuthErrorEventArgsWrap
{
	public GameFramework_Xmpp_XmppAuthErrorEventArgsWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Every registration has to sit between BeginClass and EndClass. Naming GameEventArgs as
		// the base lets Lua lookups fall back to members registered for that base.
		L.BeginClass(typeof(GameFramework.Xmpp.XmppAuthErrorEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameFramework_Xmpp_XmppAuthErrorEventArgs));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// A null setter leaves the property read-only from Lua. EventId reads a static value, so
		// it needs no instance.
		L.RegVar("EventId", new LuaInterface.LuaCSFunction(get_EventId), null);
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), null);
		L.RegVar("Sender", new LuaInterface.LuaCSFunction(get_Sender), null);
		L.RegVar("Args", new LuaInterface.LuaCSFunction(get_Args), null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets native Lua code call the static method back on ahead-of-time compiled
	/// builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGameFramework_Xmpp_XmppAuthErrorEventArgs(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments Lua passed. New(sender, element) gives 2, and any
			// other count goes to the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// ToVarObject accepts any Lua value as the sender, including nil. CheckObject
				// raises a Lua error unless argument 2 is an Element.
				System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				agsXMPP.Xml.Dom.Element arg1 = (agsXMPP.Xml.Dom.Element)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 2);
				GameFramework.Xmpp.XmppAuthErrorEventArgs obj = new GameFramework.Xmpp.XmppAuthErrorEventArgs(arg0,arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one value, the new object, was pushed.
				return 1;
			}
			else
			{				
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Xmpp.XmppAuthErrorEventArgs.New");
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
			LuaInterface.LuaDLL.lua_pushinteger(L, GameFramework.Xmpp.XmppAuthErrorEventArgs.EventId);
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
			// Argument 1 is the instance being read. A nil instance leaves obj null, so obj.Id
			// throws, and a value of another type fails the cast; the catch reports both cases.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Xmpp.XmppAuthErrorEventArgs obj = (GameFramework.Xmpp.XmppAuthErrorEventArgs)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passing o together with the message lets a nil instance be reported as an index on
			// nil rather than as a raw exception.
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
			GameFramework.Xmpp.XmppAuthErrorEventArgs obj = (GameFramework.Xmpp.XmppAuthErrorEventArgs)o;
			System.Object ret = obj.Sender;
			// Push picks the Lua form from the sender's runtime type, because Sender is typed only
			// as object.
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
			GameFramework.Xmpp.XmppAuthErrorEventArgs obj = (GameFramework.Xmpp.XmppAuthErrorEventArgs)o;
			agsXMPP.Xml.Dom.Element ret = obj.Args;
			// PushObject hands the Element to Lua as a wrapped object, the same form that New
			// accepts back through CheckObject.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Args on a nil value");
		}
	}
}
