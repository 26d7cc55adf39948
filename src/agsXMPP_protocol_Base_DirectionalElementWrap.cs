/// <summary>
/// Binds agsXMPP.protocol.Base.DirectionalElement into Lua, registered with agsXMPP.Xml.Dom.Element
/// as its base, and adds SwitchDirection plus the From and To properties. SwitchDirection validates
/// its arguments with CheckArgsCount and CheckObject. The four accessors instead read slot 1 with
/// ToObject and a cast, so type or nil faults surface as exceptions that the catch blocks turn into
/// Lua errors. Jid values travel both ways as objects, through PushObject and
/// CheckObject&lt;Jid&gt;.
/// </summary>
public class agsXMPP_protocol_Base_DirectionalElementWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(agsXMPP.protocol.Base.DirectionalElement), typeof(agsXMPP.Xml.Dom.Element));
		L.RegFunction("SwitchDirection", SwitchDirection);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("From", get_From, set_From);
		L.RegVar("To", get_To, set_To);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SwitchDirection(System.IntPtr L)
	{
		try
		{
			// Only the element itself is allowed; SwitchDirection takes no Lua arguments and
			// pushes nothing, hence return 0.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			agsXMPP.protocol.Base.DirectionalElement obj = (agsXMPP.protocol.Base.DirectionalElement)LuaInterface.ToLua.CheckObject<agsXMPP.protocol.Base.DirectionalElement>(L, 1);
			obj.SwitchDirection();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_From(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.Base.DirectionalElement obj = (agsXMPP.protocol.Base.DirectionalElement)o;
			agsXMPP.Jid ret = obj.From;
			// From is a Jid object, so it is pushed with PushObject; get_To follows the same path.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index From on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_To(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.Base.DirectionalElement obj = (agsXMPP.protocol.Base.DirectionalElement)o;
			agsXMPP.Jid ret = obj.To;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index To on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_From(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.Base.DirectionalElement obj = (agsXMPP.protocol.Base.DirectionalElement)o;
			// Slot 2 must convert to a Jid first; if it does not, the assignment never runs and
			// From keeps its old value.
			agsXMPP.Jid arg0 = (agsXMPP.Jid)LuaInterface.ToLua.CheckObject<agsXMPP.Jid>(L, 2);
			obj.From = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index From on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_To(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.protocol.Base.DirectionalElement obj = (agsXMPP.protocol.Base.DirectionalElement)o;
			agsXMPP.Jid arg0 = (agsXMPP.Jid)LuaInterface.ToLua.CheckObject<agsXMPP.Jid>(L, 2);
			obj.To = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index To on a nil value");
		}
	}
}
