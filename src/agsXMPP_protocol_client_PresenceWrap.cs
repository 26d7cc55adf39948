/// <summary>
/// Exposes the agsXMPP Presence class to Lua through ToLua. Register declares Presence with Stanza
/// as its base and binds a New constructor, a __tostring handler and ten property getter/setter
/// pairs to the static callbacks below. Every callback receives the raw Lua state, reads its
/// arguments by stack slot and returns how many values it pushed. Property callbacks take the
/// Presence from slot 1; setters also take the new value from slot 2. Exceptions raised inside a
/// callback are caught and passed to toluaL_exception, whose return value becomes the callback's
/// result.
/// </summary>
public class agsXMPP_protocol_client_PresenceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the registration scope, and every RegFunction and RegVar that follows
		// attaches to Presence, so they must stay between this call and EndClass.
		L.BeginClass(typeof(agsXMPP.protocol.client.Presence), typeof(agsXMPP.protocol.Base.Stanza));
		L.RegFunction("New", _CreateagsXMPP_protocol_client_Presence);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under a Lua field name, and those strings are
		// what scripts index, so renaming one changes the name scripts must use.
		L.RegVar("Status", get_Status, set_Status);
		L.RegVar("Type", get_Type, set_Type);
		L.RegVar("Error", get_Error, set_Error);
		L.RegVar("Show", get_Show, set_Show);
		L.RegVar("Priority", get_Priority, set_Priority);
		L.RegVar("XDelay", get_XDelay, set_XDelay);
		L.RegVar("IsPrimary", get_IsPrimary, set_IsPrimary);
		L.RegVar("MucUser", get_MucUser, set_MucUser);
		L.RegVar("Nickname", get_Nickname, set_Nickname);
		L.RegVar("Capabilities", get_Capabilities, set_Capabilities);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction callback, which ahead-of-time
	/// compiled runtimes need before native code can call into it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateagsXMPP_protocol_client_Presence(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and the branches below choose a
			// constructor overload by that count alone, not by argument types.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With no arguments the parameterless constructor is used and the new object is pushed
			// as the single result.
			if (count == 0)
			{
				agsXMPP.protocol.client.Presence obj = new agsXMPP.protocol.client.Presence();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// Two arguments are read as show type then status string. If either slot is
				// rejected by its Check call, the constructor never runs.
				agsXMPP.protocol.client.ShowType arg0 = (agsXMPP.protocol.client.ShowType)LuaInterface.ToLua.CheckObject(L, 1, typeof(agsXMPP.protocol.client.ShowType));
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				agsXMPP.protocol.client.Presence obj = new agsXMPP.protocol.client.Presence(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				agsXMPP.protocol.client.ShowType arg0 = (agsXMPP.protocol.client.ShowType)LuaInterface.ToLua.CheckObject(L, 1, typeof(agsXMPP.protocol.client.ShowType));
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				// The third argument is read as a Lua number and truncated toward zero by the
				// cast, so 2.9 becomes priority 2 and -1.5 becomes -1.
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				agsXMPP.protocol.client.Presence obj = new agsXMPP.protocol.client.Presence(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// Reached for one argument or for more than three, since no branch handles those
			// counts.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: agsXMPP.protocol.client.Presence.New");
		}
		catch(System.Exception e)
		{
			// Any managed exception from the argument checks or the constructor is passed to
			// toluaL_exception, and its return value is returned to Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Status(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception with the nil-index message. It stays null if ToObject itself fails.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The cast throws if slot 1 holds a different type. A nil slot leaves obj null, so the
			// property read throws instead. Both cases end in the catch below.
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			System.String ret = obj.Status;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Status on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.client.PresenceType ret = obj.Type;
			// Enum-valued properties go through ToLua.Push, while reference-typed ones such as
			// Error below go through PushObject.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Error(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.client.Error ret = obj.Error;
			// PushObject receives exactly the reference the property returns, null included.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Error on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Show(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.client.ShowType ret = obj.Show;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Show on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Priority(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			System.Int32 ret = obj.Priority;
			// Priority is pushed as a Lua integer, so a value written as 2.9 through set_Priority
			// reads back as 2.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Priority on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_XDelay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.x.Delay ret = obj.XDelay;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index XDelay on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPrimary(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			System.Boolean ret = obj.IsPrimary;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPrimary on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MucUser(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.x.muc.User ret = obj.MucUser;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MucUser on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Nickname(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.extensions.nickname.Nickname ret = obj.Nickname;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Nickname on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capabilities(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.extensions.caps.Capabilities ret = obj.Capabilities;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capabilities on a nil value");
		}
	}

	/// <summary>
	/// Setters follow the getter pattern but read the new value from slot 2 and return 0, because
	/// they push nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Status(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			// If CheckString rejects slot 2, the assignment below never runs and Status keeps its
			// old value.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Status = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Status on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			// Enum values are read with the CheckObject overload that takes a Type and are unboxed
			// by the cast. Class-typed values such as Error use the generic CheckObject<T>
			// instead.
			agsXMPP.protocol.client.PresenceType arg0 = (agsXMPP.protocol.client.PresenceType)LuaInterface.ToLua.CheckObject(L, 2, typeof(agsXMPP.protocol.client.PresenceType));
			obj.Type = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Error(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.client.Error arg0 = (agsXMPP.protocol.client.Error)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.client.Error>(L, 2);
			obj.Error = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Error on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Show(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.client.ShowType arg0 = (agsXMPP.protocol.client.ShowType)LuaInterface.ToLua.CheckObject(L, 2, typeof(agsXMPP.protocol.client.ShowType));
			obj.Show = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Show on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Priority(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			// Uses the same truncating conversion as the three-argument constructor, so 7.8 is
			// stored as 7.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Priority = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Priority on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_XDelay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.x.Delay arg0 = (agsXMPP.protocol.x.Delay)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.x.Delay>(L, 2);
			obj.XDelay = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index XDelay on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsPrimary(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			// IsPrimary is assigned only after slot 2 passes the boolean check.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPrimary = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPrimary on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MucUser(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.x.muc.User arg0 = (agsXMPP.protocol.x.muc.User)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.x.muc.User>(L, 2);
			obj.MucUser = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MucUser on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Nickname(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			agsXMPP.protocol.extensions.nickname.Nickname arg0 = (agsXMPP.protocol.extensions.nickname.Nickname)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.extensions.nickname.Nickname>(L, 2);
			obj.Nickname = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Nickname on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capabilities(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.client.Presence obj = (agsXMPP.protocol.client.Presence)o;
			// Like the other object-valued setters, the assignment happens only after slot 2
			// passes CheckObject<T> for Capabilities.
			agsXMPP.protocol.extensions.caps.Capabilities arg0 = (agsXMPP.protocol.extensions.caps.Capabilities)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.extensions.caps.Capabilities>(L, 2);
			obj.Capabilities = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capabilities on a nil value");
		}
	}
}
