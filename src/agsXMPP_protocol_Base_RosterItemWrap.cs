/// <summary>
/// Binds agsXMPP.protocol.Base.RosterItem to Lua with Item as its registered base, so Jid and Name
/// come from the Item binding. This class adds the group methods and its own parameterless New.
/// GetGroups, AddGroup, HasGroup and RemoveGroup all share one pattern: CheckArgsCount fixes the
/// arity, slot 1 must be a RosterItem, and slot 2, where present, must be a string group name. Each
/// returns the number of results pushed: 1 for GetGroups and HasGroup, 0 for the others.
/// </summary>
public class agsXMPP_protocol_Base_RosterItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(agsXMPP.protocol.Base.RosterItem), typeof(agsXMPP.protocol.Base.Item));
		L.RegFunction("GetGroups", GetGroups);
		L.RegFunction("AddGroup", AddGroup);
		L.RegFunction("HasGroup", HasGroup);
		L.RegFunction("RemoveGroup", RemoveGroup);
		L.RegFunction("New", _CreateagsXMPP_protocol_Base_RosterItem);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateagsXMPP_protocol_Base_RosterItem(System.IntPtr L)
	{
		try
		{
			// As with Item.New, only a call with no arguments constructs; RosterItem.New(x)
			// reaches the luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				agsXMPP.protocol.Base.RosterItem obj = new agsXMPP.protocol.Base.RosterItem();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: agsXMPP.protocol.Base.RosterItem.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetGroups(System.IntPtr L)
	{
		try
		{
			// Only the receiver is allowed, since GetGroups takes no group name.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			agsXMPP.protocol.Base.RosterItem obj = (agsXMPP.protocol.Base.RosterItem)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.Base.RosterItem>(L, 1);
			// The groups come back as an ElementList, a collection, which reaches Lua as a table.
			agsXMPP.Xml.Dom.ElementList o = obj.GetGroups();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddGroup(System.IntPtr L)
	{
		try
		{
			// The item is in slot 1 and the group name string in slot 2; nothing is pushed back,
			// so the method returns 0.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			agsXMPP.protocol.Base.RosterItem obj = (agsXMPP.protocol.Base.RosterItem)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.Base.RosterItem>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.AddGroup(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasGroup(System.IntPtr L)
	{
		try
		{
			// For item:HasGroup(name), the item sits in slot 1 and name in slot 2; the C# bool is
			// pushed as a Lua boolean and 1 is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			agsXMPP.protocol.Base.RosterItem obj = (agsXMPP.protocol.Base.RosterItem)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.Base.RosterItem>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean o = obj.HasGroup(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveGroup(System.IntPtr L)
	{
		try
		{
			// Any exception thrown while removing the group is caught below and turned into a Lua
			// error instead of leaving the callback.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			agsXMPP.protocol.Base.RosterItem obj = (agsXMPP.protocol.Base.RosterItem)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.Base.RosterItem>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.RemoveGroup(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
