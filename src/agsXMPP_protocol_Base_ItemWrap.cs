/// <summary>
/// Binds agsXMPP.protocol.Base.Item to Lua as a subclass of Element, adding a constructor under the
/// Lua name New and read/write Jid and Name properties. The constructor counts stack values and
/// creates an Item only when there are none. Getters push the current property value, and setters
/// take the new value from slot 2. Each callback returns how many values it pushed.
/// </summary>
public class agsXMPP_protocol_Base_ItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(agsXMPP.protocol.Base.Item), typeof(agsXMPP.Xml.Dom.Element));
		L.RegFunction("New", _CreateagsXMPP_protocol_Base_Item);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Jid", get_Jid, set_Jid);
		L.RegVar("Name", get_Name, set_Name);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateagsXMPP_protocol_Base_Item(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments passed to New. Item.New() gives 0 and constructs an
			// Item, while Item.New(x) gives 1 and falls through to the luaL_throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				agsXMPP.protocol.Base.Item obj = new agsXMPP.protocol.Base.Item();
				// The new Item is pushed as an object, and 1 is returned so Lua receives it as the
				// single result.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: agsXMPP.protocol.Base.Item.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Jid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.Base.Item obj = (agsXMPP.protocol.Base.Item)o;
			agsXMPP.Jid ret = obj.Jid;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Jid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.Base.Item obj = (agsXMPP.protocol.Base.Item)o;
			System.String ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Jid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.Base.Item obj = (agsXMPP.protocol.Base.Item)o;
			agsXMPP.Jid arg0 = (agsXMPP.Jid)LuaInterface.ToLua.CheckObject<agsXMPP.Jid>(L, 2);
			obj.Jid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Jid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.Base.Item obj = (agsXMPP.protocol.Base.Item)o;
			// Name needs a string-convertible value in slot 2, whereas set_Jid requires a Jid
			// object through CheckObject<Jid>.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
}
