/*
 * Lets Lua scripts create and work with agsXMPP Element objects through the ToLua binding layer.
 * Register declares Element (with Node as its base) in a Lua state and maps each Lua-visible name
 * to one of the static callbacks below. Each callback gets only the raw Lua state pointer and
 * reads its arguments from the Lua stack, where index 1 holds the element for instance calls.
 * Where an Element member has overloads, the callback picks one by stack count and, where counts
 * collide, by the Lua types of the arguments. It then calls the member, pushes at most one result
 * and returns how many values it pushed. Every callback catches .NET exceptions and hands them to
 * toluaL_exception, which raises them as Lua errors.
 */
using System;
using System.Collections.Specialized;
using agsXMPP;
using agsXMPP.Xml.Dom;
using LuaInterface;

/// <summary>
/// Holds no state: every member is static and works only on the Lua stack it is given, so one set
/// of callbacks serves every Lua state that Register has been called on.
/// </summary>
public class agsXMPP_Xml_Dom_ElementWrap
{
	/// <summary>
	/// Must run against a LuaState before any script touches Element. Every RegFunction and RegVar
	/// call has to sit between BeginClass and EndClass so it attaches to this class rather than to
	/// another one.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the Element class entry and names Node as its base type, so the registration is
		// linked to Node's own.
		L.BeginClass(typeof(agsXMPP.Xml.Dom.Element), typeof(agsXMPP.Xml.Dom.Node));
		// Each RegFunction pairs a Lua name with one callback. Several of these callbacks dispatch
		// internally to more than one Element overload.
		L.RegFunction("GetAttributeEnum", GetAttributeEnum);
		L.RegFunction("GetAttribute", GetAttribute);
		L.RegFunction("GetAttributeInt", GetAttributeInt);
		L.RegFunction("GetAttributeLong", GetAttributeLong);
		L.RegFunction("GetAttributeBool", GetAttributeBool);
		L.RegFunction("GetAttributeJid", GetAttributeJid);
		L.RegFunction("GetAttributeDouble", GetAttributeDouble);
		L.RegFunction("HasAttribute", HasAttribute);
		L.RegFunction("GetTag", GetTag);
		L.RegFunction("GetTagBase64", GetTagBase64);
		L.RegFunction("SetTagBase64", SetTagBase64);
		L.RegFunction("SetTag", SetTag);
		L.RegFunction("AddTag", AddTag);
		L.RegFunction("GetTagEnum", GetTagEnum);
		L.RegFunction("GetTagBool", GetTagBool);
		L.RegFunction("GetTagInt", GetTagInt);
		L.RegFunction("GetTagJid", GetTagJid);
		L.RegFunction("GetTagDouble", GetTagDouble);
		L.RegFunction("HasTag", HasTag);
		L.RegFunction("HasTagEnum", HasTagEnum);
		L.RegFunction("RemoveTag", RemoveTag);
		L.RegFunction("RemoveTags", RemoveTags);
		L.RegFunction("ReplaceChild", ReplaceChild);
		L.RegFunction("Attribute", Attribute);
		L.RegFunction("RemoveAttribute", RemoveAttribute);
		L.RegFunction("SetAttribute", SetAttribute);
		L.RegFunction("SetNamespace", SetNamespace);
		L.RegFunction("HasData", HasData);
		L.RegFunction("GetData", GetData);
		L.RegFunction("SetData", SetData);
		L.RegFunction("SelectSingleElement", SelectSingleElement);
		L.RegFunction("SelectElements", SelectElements);
		// Lua scripts construct an Element by calling New, which goes to the constructor
		// dispatcher below rather than to a method on an existing object.
		L.RegFunction("New", _CreateagsXMPP_Xml_Dom_Element);
		// The __tostring metamethod lets Lua's tostring() on an element go through ToLua's shared
		// ToString helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter registers the property as read-only for Lua. Value, Prefix, TagName,
		// TextBase64 and InnerXml get both a getter and a setter.
		L.RegVar("IsRootElement", get_IsRootElement, null);
		L.RegVar("Value", get_Value, set_Value);
		L.RegVar("Prefix", get_Prefix, set_Prefix);
		L.RegVar("TagName", get_TagName, set_TagName);
		L.RegVar("TextBase64", get_TextBase64, set_TextBase64);
		L.RegVar("Attributes", get_Attributes, null);
		L.RegVar("InnerXml", get_InnerXml, set_InnerXml);
		L.RegVar("HasChildElements", get_HasChildElements, null);
		L.RegVar("FirstChild", get_FirstChild, null);
		L.RegVar("FirstNode", get_FirstNode, null);
		L.RegVar("LastNode", get_LastNode, null);
		L.EndClass();
	}

    /// <summary>
    /// 创建对象
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateagsXMPP_Xml_Dom_Element(IntPtr L)
	{
		// A static constructor call has no self, so every stack slot is a constructor argument,
		// counted from index 1.
		try
		{
			// The argument count picks the overload. For example, Element.New("message") gives
			// count 1 and uses the tag-name constructor, and Element.New() gives count 0.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				agsXMPP.Xml.Dom.Element obj = new agsXMPP.Xml.Dom.Element();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// CheckString raises a Lua error if the single argument is not accepted as a
				// string.
				string arg0 = ToLua.CheckString(L, 1);
				agsXMPP.Xml.Dom.Element obj = new agsXMPP.Xml.Dom.Element(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Boolean>(L, 2))
			{
				// This two-argument branch is taken only when index 2 is a boolean. It is tested
				// before the string branch, so a boolean second argument never reaches the
				// inner-XML overload.
				string _tagname = LuaInterface.ToLua.CheckString(L, 1);
				// lua_toboolean follows Lua truthiness, but the CheckTypes guard has already
				// limited index 2 to a boolean here.
				bool _addTagDelimiter = LuaDLL.lua_toboolean(L, 2);
				agsXMPP.Xml.Dom.Element obj = new agsXMPP.Xml.Dom.Element(_tagname, _addTagDelimiter);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				// Reached for two arguments whose second one passes the String check. Index 2 uses
				// ToString rather than CheckString because the guard has already vetted its type.
				string _tagname = LuaInterface.ToLua.CheckString(L, 1);
				string _innerXml = LuaInterface.ToLua.ToString(L, 2);
				agsXMPP.Xml.Dom.Element obj = new agsXMPP.Xml.Dom.Element(_tagname, _innerXml);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				// With three arguments no type guard is applied. All three must pass CheckString,
				// in the order tag name, namespace, inner XML.
				string _tagname = LuaInterface.ToLua.CheckString(L, 1);
				string _ns = LuaInterface.ToLua.CheckString(L, 2);
				string _innerXml = LuaInterface.ToLua.CheckString(L, 3);
				agsXMPP.Xml.Dom.Element obj = new agsXMPP.Xml.Dom.Element(_tagname, _ns, _innerXml);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// Any other shape lands here and raises a Lua error, for example four arguments, or
			// two where the second is a number.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: agsXMPP.Xml.Dom.Element.New");
		}
		catch (Exception e)
		{
			// Converts the caught .NET exception into a Lua error, so a failing constructor
			// surfaces in the script instead of escaping into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttributeEnum(IntPtr L)
	{
		try
		{
			// Requires exactly three stack values: the element, the attribute name and a
			// System.Type. Any other count raises an error before the element is read.
			ToLua.CheckArgsCount(L, 3);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// CheckMonoType reads a System.Type value from Lua; the element's GetAttributeEnum
			// then interprets the attribute against that type.
			System.Type arg1 = ToLua.CheckMonoType(L, 3);
			object o = obj.GetAttributeEnum(arg0, arg1);
			// The result is typed as object, so the general Push chooses the Lua representation at
			// run time instead of a fixed string or number push.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttribute(IntPtr L)
	{
		try
		{
			// Takes the element at index 1 and the attribute name at index 2, and pushes the
			// attribute's string value.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetAttribute(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttributeInt(IntPtr L)
	{
		try
		{
			// Same shape as GetAttribute, but pushes the converted value as a Lua integer.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int o = obj.GetAttributeInt(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttributeLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			long o = obj.GetAttributeLong(arg0);
			// tolua_pushint64 pushes the value as ToLua's 64-bit integer type rather than through
			// lua_pushinteger, which is used for the int getters.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttributeBool(IntPtr L)
	{
		try
		{
			// Pushes the element's boolean reading of the attribute as a Lua boolean.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.GetAttributeBool(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttributeJid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The Jid result is pushed as a userdata object, so scripts get an agsXMPP.Jid rather
			// than a string.
			agsXMPP.Jid o = obj.GetAttributeJid(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttributeDouble(IntPtr L)
	{
		try
		{
			// The count selects the overload. el:GetAttributeDouble("x") gives count 2 and the
			// default parse, while el:GetAttributeDouble("x", provider) gives count 3 and parses
			// with that IFormatProvider.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				double o = obj.GetAttributeDouble(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The third value must be a wrapped IFormatProvider object; CheckObject raises an
				// error for anything else.
				System.IFormatProvider arg1 = (IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 3);
				double o = obj.GetAttributeDouble(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			// Counts other than 2 or 3 fall through to this Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.GetAttributeDouble");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasAttribute(IntPtr L)
	{
		try
		{
			// Answers whether the named attribute is present, as a Lua boolean.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.HasAttribute(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTag(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With two arguments, index 2 is tested as a System.Type first and as a String second;
			// whichever check passes first picks the GetTag overload.
			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				string o = obj.GetTag(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				// ToString rather than CheckString, since the guard has already confirmed index 2.
				string arg0 = ToLua.ToString(L, 2);
				string o = obj.GetTag(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				// The three-argument form has no type guard. Index 2 must be a string and index 3
				// a real boolean, because luaL_checkboolean raises an error on any other Lua type.
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				string o = obj.GetTag(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			// Reached for any count other than 2 or 3, or for two arguments where index 2 is
			// neither a Type nor a string.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.GetTag");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTagBase64(IntPtr L)
	{
		try
		{
			// Takes the element and a tag name, and pushes the string that GetTagBase64 returns.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetTagBase64(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTagBase64(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The payload type at index 3 chooses the overload. A byte buffer is tested first and
			// read with CheckByteBuffer; otherwise a string payload uses the string overload.
			if (count == 3 && TypeChecker.CheckTypes<System.Byte[]>(L, 3))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				byte[] arg1 = ToLua.CheckByteBuffer(L, 3);
				obj.SetTagBase64(arg0, arg1);
				// Setter calls push nothing, so the callback returns 0 results.
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String>(L, 3))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				obj.SetTagBase64(arg0, arg1);
				return 0;
			}
			// Three arguments whose payload is neither a byte buffer nor a string, or any other
			// count, end here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.SetTagBase64");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTag(IntPtr L)
	{
		try
		{
			// Picks among the SetTag overloads by count and then by the Lua types at the checked
			// positions. Branches are tried top to bottom and the first match wins, so their order
			// decides which overload gets an ambiguous value.
			int count = LuaDLL.lua_gettop(L);

			// Two arguments: a System.Type at index 2 goes to the type overload, and a string goes
			// to the name-only overload.
			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				obj.SetTag(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				obj.SetTag(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.Boolean>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetTag(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.Double>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				double arg1 = LuaDLL.lua_tonumber(L, 3);
				obj.SetTag(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, agsXMPP.Jid>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				agsXMPP.Jid arg1 = (agsXMPP.Jid)ToLua.ToObject(L, 3);
				obj.SetTag(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Type, System.String>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				obj.SetTag(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.String>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				obj.SetTag(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.String, System.String>(L, 3))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				obj.SetTag(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Double, System.IFormatProvider>(L, 3))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				double arg1 = LuaDLL.lua_tonumber(L, 3);
				System.IFormatProvider arg2 = (IFormatProvider)ToLua.ToObject(L, 4);
				obj.SetTag(arg0, arg1, arg2);
				return 0;
			}
			// Raised when no branch matches, for example four arguments whose last two are a
			// string and a number.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.SetTag");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddTag(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count alone selects the overload, with no type guard. Two arguments add a tag by
			// name; three add a tag with text. Every string argument goes through CheckString, so
			// a wrong type raises an error instead of falling through.
			if (count == 2)
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.AddTag(arg0);
				return 0;
			}
			else if (count == 3)
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.AddTag(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.AddTag");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTagEnum(IntPtr L)
	{
		try
		{
			// Exactly three values are needed: the element, a tag name and a System.Type that
			// GetTagEnum uses to read the tag.
			ToLua.CheckArgsCount(L, 3);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Type arg1 = ToLua.CheckMonoType(L, 3);
			object o = obj.GetTagEnum(arg0, arg1);
			// GetTagEnum returns object, so the general Push decides how the value appears in Lua.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTagBool(IntPtr L)
	{
		try
		{
			// Pushes the tag's boolean reading as a Lua boolean.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.GetTagBool(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTagInt(IntPtr L)
	{
		try
		{
			// Pushes the tag's int reading with lua_pushinteger.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int o = obj.GetTagInt(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTagJid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The Jid is pushed as a userdata object, as in GetAttributeJid.
			agsXMPP.Jid o = obj.GetTagJid(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTagDouble(IntPtr L)
	{
		try
		{
			// Two arguments use the default parse; three pass the object at index 3 as an
			// IFormatProvider, which must be a wrapped object of that type.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				double o = obj.GetTagDouble(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.IFormatProvider arg1 = (IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 3);
				double o = obj.GetTagDouble(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			// Any count other than 2 or 3 raises this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.GetTagDouble");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasTag(IntPtr L)
	{
		try
		{
			// Two-argument forms accept a Type or a name at index 2. Three-argument forms add a
			// boolean at index 3 and test the (Type, Boolean) pair before (String, Boolean).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				bool o = obj.HasTag(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool o = obj.HasTag(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Type, System.Boolean>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				// lua_toboolean is safe to use here because the guard has limited index 3 to a
				// boolean.
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				bool o = obj.HasTag(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.Boolean>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				bool o = obj.HasTag(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Reached when no count and type combination matches, for example three arguments
			// where index 3 is a number.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.HasTag");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasTagEnum(IntPtr L)
	{
		try
		{
			// Takes only a System.Type at index 2. The result is typed as object and is therefore
			// pushed with the general Push.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			object o = obj.HasTagEnum(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveTag(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A Type at index 2 uses the type overload and a string uses the name overload. Either
			// way the boolean that RemoveTag returns is pushed back to Lua.
			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				bool o = obj.RemoveTag(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool o = obj.RemoveTag(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Two arguments of any other type, or any other count, raise this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.RemoveTag");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveTags(IntPtr L)
	{
		try
		{
			// The element at index 1 and a System.Type at index 2 are required. RemoveTags's
			// boolean result is pushed.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			bool o = obj.RemoveTags(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReplaceChild(IntPtr L)
	{
		try
		{
			// Both stack values must be wrapped Element objects. Index 2 is the replacement passed
			// to ReplaceChild, and nothing is pushed back.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			agsXMPP.Xml.Dom.Element arg0 = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 2);
			obj.ReplaceChild(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Attribute(IntPtr L)
	{
		try
		{
			// Takes the element and an attribute name, and pushes the string that the element's
			// Attribute member returns.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.Attribute(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAttribute(IntPtr L)
	{
		try
		{
			// Calls RemoveAttribute with the name at index 2 and returns no values.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemoveAttribute(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAttribute(IntPtr L)
	{
		try
		{
			// For three arguments the value at index 3 is tested in the order Jid, Double,
			// Boolean, String, long. A Lua number is therefore claimed by the Double branch, and
			// the long branch is reached only for values that all four earlier checks reject.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<agsXMPP.Jid>(L, 3))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				agsXMPP.Jid arg1 = (agsXMPP.Jid)ToLua.ToObject(L, 3);
				obj.SetAttribute(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Double>(L, 3))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// lua_tonumber is used without a check because the Double guard has already
				// accepted index 3.
				double arg1 = LuaDLL.lua_tonumber(L, 3);
				obj.SetAttribute(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Boolean>(L, 3))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetAttribute(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String>(L, 3))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				obj.SetAttribute(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<long>(L, 3))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// tolua_toint64 reads the value as a 64-bit integer, the counterpart of
				// tolua_pushint64 in GetAttributeLong.
				long arg1 = LuaDLL.tolua_toint64(L, 3);
				obj.SetAttribute(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				double arg1 = LuaDLL.luaL_checknumber(L, 3);
				System.IFormatProvider arg2 = (IFormatProvider)ToLua.CheckObject<System.IFormatProvider>(L, 4);
				obj.SetAttribute(arg0, arg1, arg2);
				return 0;
			}
			// Three arguments that match none of the five value types, or any other count, end
			// here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.SetAttribute");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetNamespace(IntPtr L)
	{
		try
		{
			// Passes the string at index 2 to SetNamespace and returns no values.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetNamespace(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasData(IntPtr L)
	{
		try
		{
			// Takes only the element and pushes HasData's boolean answer.
			ToLua.CheckArgsCount(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			bool o = obj.HasData();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			// Takes only the element and pushes the string that GetData returns.
			ToLua.CheckArgsCount(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string o = obj.GetData();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		try
		{
			// Sets the element's data from the string at index 2 and returns no values.
			ToLua.CheckArgsCount(L, 2);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SelectSingleElement(IntPtr L)
	{
		try
		{
			// For two arguments a String at index 2 is tested before a Type. For three arguments
			// the pairs at indexes 2 and 3 are tested in the order (String, String), (String,
			// Boolean), (Type, Boolean).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				agsXMPP.Xml.Dom.Element o = obj.SelectSingleElement(arg0);
				// The matched element is pushed as a userdata object.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				agsXMPP.Xml.Dom.Element o = obj.SelectSingleElement(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.String>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				agsXMPP.Xml.Dom.Element o = obj.SelectSingleElement(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.Boolean>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				agsXMPP.Xml.Dom.Element o = obj.SelectSingleElement(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Type, System.Boolean>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				agsXMPP.Xml.Dom.Element o = obj.SelectSingleElement(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Boolean>(L, 4))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				agsXMPP.Xml.Dom.Element o = obj.SelectSingleElement(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.String>(L, 4))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				agsXMPP.Xml.Dom.Element o = obj.SelectSingleElement(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Shapes outside these seven branches raise this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.SelectSingleElement");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SelectElements(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two arguments accept a Type or a string at index 2, tested in that order. Three
			// arguments need a string and then a real boolean, because luaL_checkboolean raises an
			// error for any other Lua type.
			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				agsXMPP.Xml.Dom.ElementList o = obj.SelectElements(arg0);
				// The ElementList result is pushed as a userdata object.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				agsXMPP.Xml.Dom.ElementList o = obj.SelectElements(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)ToLua.CheckObject<agsXMPP.Xml.Dom.Element>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				agsXMPP.Xml.Dom.ElementList o = obj.SelectElements(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Reached for any other count, or for two arguments of neither accepted type.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: agsXMPP.Xml.Dom.Element.SelectElements");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsRootElement(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception. This
		// lets the error describe indexing a nil value when the target read from index 1 is null.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the methods above. A nil target
			// gives null, and the property read then throws; a non-Element target fails the cast.
			// The catch block turns both into Lua errors.
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Pushes IsRootElement as a Lua boolean. This property is registered with no setter.
			bool ret = obj.IsRootElement;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRootElement on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Reads Value through a Node-typed reference, so Node's member is used even if Element
			// declares its own member with that name.
			string ret = ((agsXMPP.Xml.Dom.Node)(obj)).Value;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Prefix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Pushes Prefix as a Lua string; set_Prefix is its writable counterpart.
			string ret = obj.Prefix;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Prefix on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TagName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Pushes TagName as a Lua string; set_TagName is its writable counterpart.
			string ret = obj.TagName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TagName on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TextBase64(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Pushes the element's TextBase64 string; set_TextBase64 assigns it.
			string ret = obj.TextBase64;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextBase64 on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Attributes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// The ListDictionary is pushed as a userdata object, so scripts work with the .NET
			// dictionary instead of a Lua table.
			ListDictionary ret = obj.Attributes;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attributes on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InnerXml(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Pushes InnerXml as a Lua string; set_InnerXml assigns it.
			string ret = obj.InnerXml;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerXml on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasChildElements(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Pushes HasChildElements as a Lua boolean; the property is read-only from Lua.
			bool ret = obj.HasChildElements;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasChildElements on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FirstChild(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// FirstChild is typed as Element, while FirstNode and LastNode below are typed as
			// Node, so each is pushed as a userdata of its own declared type.
			agsXMPP.Xml.Dom.Element ret = obj.FirstChild;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstChild on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FirstNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Pushes the Node that FirstNode returns; this property is read-only from Lua.
			agsXMPP.Xml.Dom.Node ret = obj.FirstNode;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstNode on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Pushes the Node that LastNode returns, the counterpart of FirstNode.
			agsXMPP.Xml.Dom.Node ret = obj.LastNode;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastNode on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Value(IntPtr L)
	{
		object o = null;

		try
		{
			// In a property setter the target is at index 1 and the value being assigned is at
			// index 2.
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// CheckString raises a Lua error when the assigned value is not a string, so Value is
			// left unchanged in that case.
			string arg0 = ToLua.CheckString(L, 2);
			((agsXMPP.Xml.Dom.Node)(obj)).Value = arg0;
			// A property assignment returns nothing to Lua, so the callback reports 0 results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Prefix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Prefix accepts only a string from Lua, read with CheckString.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Prefix = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Prefix on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TagName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// TagName is assigned from the string at index 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.TagName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TagName on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TextBase64(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// Assigns the string at index 2 to TextBase64.
			string arg0 = ToLua.CheckString(L, 2);
			obj.TextBase64 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextBase64 on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InnerXml(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			agsXMPP.Xml.Dom.Element obj = (agsXMPP.Xml.Dom.Element)o;
			// The string at index 2 is assigned to InnerXml.
			string arg0 = ToLua.CheckString(L, 2);
			obj.InnerXml = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerXml on a nil value");
		}
	}

}
