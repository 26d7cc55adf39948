/// <summary>
/// Exposes agsXMPP.Xml.Dom.Node to Lua through the ToLua binding. Register declares the class with
/// System.Object as its base and binds each Lua-visible name to one static callback here, so it
/// must run on a LuaState before Lua code can use a Node. Each callback reads its receiver from
/// stack slot 1 and any arguments from slot 2 onward, then calls the matching Node member. It
/// pushes zero or one result and returns that count. Each callback catches C# exceptions and turns
/// them into a Lua error through toluaL_exception.
/// </summary>
public class agsXMPP_Xml_Dom_NodeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass attaches to the Node class,
		// so new bindings must stay inside that pair.
		L.BeginClass(typeof(agsXMPP.Xml.Dom.Node), typeof(System.Object));
		L.RegFunction("Remove", Remove);
		L.RegFunction("RemoveAllChildNodes", RemoveAllChildNodes);
		L.RegFunction("AddChild", AddChild);
		L.RegFunction("ToString", ToString);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("NodeType", get_NodeType, set_NodeType);
		L.RegVar("Value", get_Value, set_Value);
		L.RegVar("Namespace", get_Namespace, set_Namespace);
		// Index and ChildNodes get a null setter, so Lua can read them but not assign them.
		L.RegVar("Index", get_Index, null);
		L.RegVar("ChildNodes", get_ChildNodes, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			// Exactly one stack value, the node itself, is accepted before anything is removed;
			// returning 0 tells Lua that no results were pushed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Node>(L, 1);
			obj.Remove();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAllChildNodes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Node>(L, 1);
			obj.RemoveAllChildNodes();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddChild(System.IntPtr L)
	{
		try
		{
			// Slot 1 is the parent and slot 2 the node to append; both must convert to Node, or
			// the call fails before AddChild runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Node>(L, 1);
			agsXMPP.Xml.Dom.Node arg0 = (agsXMPP.Xml.Dom.Node)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Node>(L, 2);
			obj.AddChild(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToString(System.IntPtr L)
	{
		try
		{
			// The stack count picks the overload. 1 means node:ToString(), 2 means a Formatting or
			// an Encoding (Formatting is tested first), and 3 means Formatting plus an integer.
			// Any other count, or a count of 2 whose second value is neither type, falls through
			// to the luaL_throw at the end.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Node>(L, 1);
				System.String o = obj.ToString();
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Xml.Formatting>(L, 2))
			{
				agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Node>(L, 1);
				// TypeChecker has already matched slot 2 as a Formatting, so ToObject reads it
				// without a second check.
				System.Xml.Formatting arg0 = (System.Xml.Formatting)LuaInterface.ToLua.ToObject(L, 2);
				System.String o = obj.ToString(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Text.Encoding>(L, 2))
			{
				agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Node>(L, 1);
				System.Text.Encoding arg0 = (System.Text.Encoding)LuaInterface.ToLua.ToObject(L, 2);
				System.String o = obj.ToString(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)LuaInterface.ToLua.CheckObject<agsXMPP.Xml.Dom.Node>(L, 1);
				// Here the Formatting is checked with CheckObject instead of TypeChecker, so a
				// wrong type in slot 2 fails at this line rather than reaching the
				// invalid-arguments message.
				System.Xml.Formatting arg0 = (System.Xml.Formatting)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Xml.Formatting));
				// The Lua number is cast to int, which truncates toward zero: passing 2.9 as the
				// third argument hands 2 to ToString.
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.String o = obj.ToString(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Node.ToString");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NodeType(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever receiver was read, together
		// with the nil-index message, to toluaL_exception.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If ToObject yields null, the cast keeps null and reading NodeType throws
			// NullReferenceException, which the catch reports.
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)o;
			agsXMPP.Xml.Dom.NodeType ret = obj.NodeType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NodeType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)o;
			System.String ret = obj.Value;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Namespace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)o;
			System.String ret = obj.Namespace;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Namespace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Index(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)o;
			int ret = obj.Index;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ChildNodes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)o;
			agsXMPP.Xml.Dom.NodeList ret = obj.ChildNodes;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ChildNodes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NodeType(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the receiver with ToObject and a plain cast rather than CheckObject, so
			// a receiver of another type throws InvalidCastException at the cast and surfaces
			// through the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)o;
			agsXMPP.Xml.Dom.NodeType arg0 = (agsXMPP.Xml.Dom.NodeType)LuaInterface.ToLua.CheckObject(L, 2, typeof(agsXMPP.Xml.Dom.NodeType));
			obj.NodeType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NodeType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)o;
			// Value is assigned only after both the receiver and a string-convertible slot 2 have
			// been read.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Value = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Namespace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Node obj = (agsXMPP.Xml.Dom.Node)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Namespace = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Namespace on a nil value");
		}
	}
}
