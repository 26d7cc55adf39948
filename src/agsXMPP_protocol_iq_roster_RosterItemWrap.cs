/// <summary>
/// Exposes the agsXMPP roster RosterItem class to Lua through ToLua. Register declares it with
/// Base.RosterItem as its base and binds New, __tostring and two enum-valued fields, Subscription
/// and Ask. Each callback reads arguments by Lua stack slot, with the item in slot 1 and any new
/// value in slot 2, and returns the number of values it pushed. Exceptions are caught and passed to
/// toluaL_exception.
/// </summary>
public class agsXMPP_protocol_iq_roster_RosterItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call must stay between BeginClass and EndClass to attach to
		// RosterItem.
		L.BeginClass(typeof(agsXMPP.protocol.iq.roster.RosterItem), typeof(agsXMPP.protocol.Base.RosterItem));
		L.RegFunction("New", _CreateagsXMPP_protocol_iq_roster_RosterItem);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Subscription", get_Subscription, set_Subscription);
		L.RegVar("Ask", get_Ask, set_Ask);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateagsXMPP_protocol_iq_roster_RosterItem(System.IntPtr L)
	{
		try
		{
			// The constructor is picked by argument count alone: 0, 1 (a Jid) or 2 (a Jid then a
			// string). Three or more arguments fall through to luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				agsXMPP.protocol.iq.roster.RosterItem obj = new agsXMPP.protocol.iq.roster.RosterItem();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				agsXMPP.Jid arg0 = (agsXMPP.Jid)LuaInterface.ToLua.CheckObject<agsXMPP.Jid>(L, 1);
				agsXMPP.protocol.iq.roster.RosterItem obj = new agsXMPP.protocol.iq.roster.RosterItem(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// With two arguments, slot 1 must be a Jid and slot 2 a string. A failed check
				// stops before the constructor runs.
				agsXMPP.Jid arg0 = (agsXMPP.Jid)LuaInterface.ToLua.CheckObject<agsXMPP.Jid>(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				agsXMPP.protocol.iq.roster.RosterItem obj = new agsXMPP.protocol.iq.roster.RosterItem(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: agsXMPP.protocol.iq.roster.RosterItem.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Subscription(System.IntPtr L)
	{
		// Kept outside the try so the catch can report the slot 1 value, which stays null when
		// ToObject fails.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.iq.roster.RosterItem obj = (agsXMPP.protocol.iq.roster.RosterItem)o;
			agsXMPP.protocol.iq.roster.SubscriptionType ret = obj.Subscription;
			// The SubscriptionType enum is pushed through ToLua.Push, the same path Presence uses
			// for its enum properties.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Subscription on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Ask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.iq.roster.RosterItem obj = (agsXMPP.protocol.iq.roster.RosterItem)o;
			agsXMPP.protocol.iq.roster.AskType ret = obj.Ask;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Ask on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Subscription(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.iq.roster.RosterItem obj = (agsXMPP.protocol.iq.roster.RosterItem)o;
			// Subscription and Ask are enums, read through the Type-argument CheckObject and
			// unboxed by the cast. If slot 2 is rejected, the field keeps its old value.
			agsXMPP.protocol.iq.roster.SubscriptionType arg0 = (agsXMPP.protocol.iq.roster.SubscriptionType)LuaInterface.ToLua.CheckObject(L, 2, typeof(agsXMPP.protocol.iq.roster.SubscriptionType));
			obj.Subscription = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Subscription on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Ask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.iq.roster.RosterItem obj = (agsXMPP.protocol.iq.roster.RosterItem)o;
			// Returns 0 after the assignment, since a setter leaves no result on the Lua stack.
			agsXMPP.protocol.iq.roster.AskType arg0 = (agsXMPP.protocol.iq.roster.AskType)LuaInterface.ToLua.CheckObject(L, 2, typeof(agsXMPP.protocol.iq.roster.AskType));
			obj.Ask = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Ask on a nil value");
		}
	}
}
