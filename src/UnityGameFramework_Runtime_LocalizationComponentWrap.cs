/*
 * Exposes LocalizationComponent to Lua through ToLua. Register binds six methods, the equality and
 * string metamethods, and three properties to static callbacks. Each callback reads its arguments
 * from the Lua stack, with the component at index 1 and the rest after it. It then calls the
 * matching C# member, pushes any result and returns how many values it pushed. An exception thrown
 * inside a callback is turned into a Lua error by toluaL_exception, so it does not escape into
 * native code.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_LocalizationComponentWrap
{
	public static void Register(LuaState L)
	{
		// GameFrameworkComponent is named as the Lua base type, and every RegFunction and RegVar
		// call up to EndClass lands in this class's table.
		L.BeginClass(typeof(UnityGameFramework.Runtime.LocalizationComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("LoadDictionary", LoadDictionary);
		L.RegFunction("ParseDictionary", ParseDictionary);
		L.RegFunction("GetString", GetString);
		L.RegFunction("HasRawString", HasRawString);
		L.RegFunction("GetRawString", GetRawString);
		L.RegFunction("RemoveRawString", RemoveRawString);
		// Lua's == on two instances is routed to op_Equality below, and tostring uses ToLua's
		// shared handler.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes SystemLanguage and DictionaryCount read-only from Lua;
		// only Language can be assigned.
		L.RegVar("Language", get_Language, set_Language);
		L.RegVar("SystemLanguage", get_SystemLanguage, null);
		L.RegVar("DictionaryCount", get_DictionaryCount, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time builds marshal this static method as a native callback for
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadDictionary(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size, and colon-call syntax pushes the component as
			// well. For example, comp:LoadDictionary("a", "b") gives 3 values, while adding
			// userData gives 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.LocalizationComponent));
				string dictionaryAssetName = ToLua.CheckString(L, 2);
				string dictionaryName = ToLua.CheckString(L, 3);
				obj.LoadDictionary(dictionaryAssetName, dictionaryName);
				return 0;
			}
			else if (count == 4)
			{
				UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.LocalizationComponent));
				string dictionaryAssetName = ToLua.CheckString(L, 2);
				string dictionaryName = ToLua.CheckString(L, 3);
				// ToVarObject accepts any Lua value, so userData is passed through without a type
				// check.
				object userData = ToLua.ToVarObject(L, 4);
				obj.LoadDictionary(dictionaryAssetName, dictionaryName, userData);
				return 0;
			}
			else
			{
				// Any other argument count raises a Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.LocalizationComponent.LoadDictionary");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseDictionary(IntPtr L)
	{
		try
		{
			// Two values means the component and the dictionary text, and three adds userData.
			// Either way one boolean is pushed and 1 is returned.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.LocalizationComponent));
				string dictionaryString = ToLua.CheckString(L, 2);
				bool result = obj.ParseDictionary(dictionaryString);
				LuaDLL.lua_pushboolean(L, result);
				return 1;
			}
			else if (count == 3)
			{
				UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.LocalizationComponent));
				string dictionaryString = ToLua.CheckString(L, 2);
				object userData = ToLua.ToVarObject(L, 3);
				bool result = obj.ParseDictionary(dictionaryString, userData);
				LuaDLL.lua_pushboolean(L, result);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.LocalizationComponent.ParseDictionary");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetString(IntPtr L)
	{
		try
		{
			// GetString is variadic, so there is no fixed count check.
			int count = LuaDLL.lua_gettop(L);
			UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.LocalizationComponent));
			// A call that passes only the component fails here, before count - 2 can go negative.
			string key = ToLua.CheckString(L, 2);
			// Everything after the key becomes the format argument array. For example,
			// comp:GetString("k", 1, "x") gives count 4, so indices 3 and 4 become a 2-element
			// array; with only a key, the array is empty.
			object[] args = ToLua.ToParamsObject(L, 3, count - 2);
			string result = obj.GetString(key, args);
			LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasRawString(IntPtr L)
	{
		try
		{
			// Exactly two values are required: the component and the key.
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.LocalizationComponent));
			string key = ToLua.CheckString(L, 2);
			bool result = obj.HasRawString(key);
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRawString(IntPtr L)
	{
		try
		{
			// Takes the same component-and-key pair as HasRawString, but pushes the stored string
			// instead of a boolean.
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.LocalizationComponent));
			string key = ToLua.CheckString(L, 2);
			string result = obj.GetRawString(key);
			LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveRawString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.LocalizationComponent));
			string key = ToLua.CheckString(L, 2);
			// The boolean returned by the component is handed back to Lua unchanged.
			bool result = obj.RemoveRawString(key);
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check the type, so the cast does the checking. A non-Unity operand
			// throws, and the catch reports it as a Lua error.
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, under which a destroyed object
			// compares equal to null.
			bool result = left == right;
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Language(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the possibly-null instance to
		// toluaL_exception along with the nil-indexing message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)o;
			// The Language value goes through ToLua.Push rather than a plain Lua number push.
			GameFramework.Localization.Language result = obj.Language;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Language on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SystemLanguage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)o;
			GameFramework.Localization.Language result = obj.SystemLanguage;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SystemLanguage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DictionaryCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)o;
			int result = obj.DictionaryCount;
			// The count is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DictionaryCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Language(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.LocalizationComponent obj = (UnityGameFramework.Runtime.LocalizationComponent)o;
			// The new value must be a Language at index 2, otherwise CheckObject raises. Setters
			// push nothing, so 0 is returned.
			GameFramework.Localization.Language value = (GameFramework.Localization.Language)ToLua.CheckObject(L, 2, typeof(GameFramework.Localization.Language));
			obj.Language = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Language on a nil value");
		}
	}
}
