/*
 * Exposes the FogOfWar MonoBehaviour to Lua. Register declares the class, an equality and a string
 * metamethod, and a getter and setter for each of twelve fields. Each accessor is a static
 * callback that reads the instance from Lua stack slot 1 and, in setters, the new value from slot
 * 2, then reads or writes the field directly on the C# object. Getters leave one value on the
 * stack and return 1, and setters return 0. Any exception, including a failed cast or a nil
 * instance, goes to toluaL_exception instead of escaping the callback.
 */
#pragma warning disable 414, 219
using System;
using LuaInterface;

public class FogOfWarWrap
{
	/// <summary>
	/// Every registration call must sit between BeginClass and EndClass so that it attaches to the
	/// FogOfWar class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type links this class table to its parent type's table.
		L.BeginClass(typeof(FogOfWar), typeof(UnityEngine.MonoBehaviour), null);
		// Maps Lua's == on two FogOfWar values to op_Equality instead of a plain comparison of the
		// userdata.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Every field here gets both a getter and a setter, so Lua can read and assign all twelve.
		L.RegVar("m_blurMaterial", get_m_blurMaterial, set_m_blurMaterial);
		L.RegVar("m_fogColor", get_m_fogColor, set_m_fogColor);
		L.RegVar("m_playerObjectName", get_m_playerObjectName, set_m_playerObjectName);
		L.RegVar("m_iBlurInteration", get_m_iBlurInteration, set_m_iBlurInteration);
		L.RegVar("m_fBlurOffset", get_m_fBlurOffset, set_m_fBlurOffset);
		L.RegVar("m_iRadiusTile", get_m_iRadiusTile, set_m_iRadiusTile);
		L.RegVar("m_iTileWidth", get_m_iTileWidth, set_m_iTileWidth);
		L.RegVar("m_iTileHeight", get_m_iTileHeight, set_m_iTileHeight);
		L.RegVar("m_fDiscoveredAlpha", get_m_fDiscoveredAlpha, set_m_fDiscoveredAlpha);
		L.RegVar("m_fPlayerAlpha", get_m_fPlayerAlpha, set_m_fPlayerAlpha);
		L.RegVar("m_fUpdateTime", get_m_fUpdateTime, set_m_fUpdateTime);
		L.RegVar("m_worldOffset", get_m_worldOffset, set_m_worldOffset);
		// Closes the block opened by BeginClass. It must come after the last RegVar.
		L.EndClass();
	}

	/// <summary>
	/// Implements __eq by reading both operands as UnityEngine.Object and comparing them with that
	/// type's == operator. For example, two Lua references to the same component yield true.
	/// Exactly two arguments are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// An argument that is not a UnityEngine.Object makes this cast throw
			// InvalidCastException, which the catch reports as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Catching here keeps a managed exception from unwinding out of the callback into
			// native Lua code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// o is declared outside the try so that the catch can pass the instance read so far, possibly
	/// null, to toluaL_exception along with the nil-receiver message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_blurMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds nil, o is null and this cast succeeds. Reading the field on the next
			// line then throws NullReferenceException, which reaches the nil-value message below.
			FogOfWar obj = (FogOfWar)o;
			UnityEngine.Material ret = obj.m_blurMaterial;
			ToLua.Push(L, ret);
			// The 1 tells Lua that one result was left on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_blurMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_fogColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Color is a struct, so ret is a copy of the field taken at this moment.
			UnityEngine.Color ret = obj.m_fogColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fogColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_playerObjectName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			string ret = obj.m_playerObjectName;
			// Strings are pushed with lua_pushstring instead of ToLua.Push, because the value
			// needs no object wrapping.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_playerObjectName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_iBlurInteration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			int ret = obj.m_iBlurInteration;
			// Integer fields are pushed with lua_pushinteger and float fields with lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_iBlurInteration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_fBlurOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			float ret = obj.m_fBlurOffset;
			// lua_pushnumber takes a double, and widening float to double is exact.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fBlurOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_iRadiusTile(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			int ret = obj.m_iRadiusTile;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_iRadiusTile on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_iTileWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			int ret = obj.m_iTileWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_iTileWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_iTileHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			int ret = obj.m_iTileHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_iTileHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_fDiscoveredAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			float ret = obj.m_fDiscoveredAlpha;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fDiscoveredAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_fPlayerAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			float ret = obj.m_fPlayerAlpha;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fPlayerAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_fUpdateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			float ret = obj.m_fUpdateTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fUpdateTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_worldOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Vector3 is a struct, so, as with Color, ret is a copy of the field.
			UnityEngine.Vector3 ret = obj.m_worldOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_worldOffset on a nil value");
		}
	}

	/// <summary>
	/// o is the instance from slot 1 and slot 2 holds the value being assigned. Returning 0 means
	/// no Lua results. The value is converted before the field is written, so a conversion that
	/// throws leaves the field unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_blurMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Slot 2 goes through CheckObject, typed to Material, before the cast to Material.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.m_blurMaterial = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_blurMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_fogColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Color and Vector3 are read with ToColor and ToVector3, while the other setters use
			// Check-style reads.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.m_fogColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fogColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_playerObjectName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// CheckString reads slot 2 as the new name, and the conversion finishes before the
			// field changes.
			string arg0 = ToLua.CheckString(L, 2);
			obj.m_playerObjectName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_playerObjectName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_iBlurInteration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. Otherwise the
			// double is truncated toward zero by the cast, so 3.9 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_iBlurInteration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_iBlurInteration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_fBlurOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// The double is narrowed to float, so only about seven significant digits survive. For
			// example, 0.1 is stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_fBlurOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fBlurOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_iRadiusTile(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Same truncation as the other int setters: 4.7 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_iRadiusTile = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_iRadiusTile on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_iTileWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Truncated toward zero: 12.9 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_iTileWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_iTileWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_iTileHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Truncated toward zero: -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_iTileHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_iTileHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_fDiscoveredAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Narrowed from double to float like the other float setters.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_fDiscoveredAlpha = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fDiscoveredAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_fPlayerAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Narrowed from double to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_fPlayerAlpha = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fPlayerAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_fUpdateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// Narrowed from double to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_fUpdateTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_fUpdateTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_worldOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FogOfWar obj = (FogOfWar)o;
			// A Vector3 written here replaces the whole field. To change one component, Lua must
			// assign a full vector.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.m_worldOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Any failure, including a nil instance in slot 1, is reported with the nil-index
			// message for this field.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_worldOffset on a nil value");
		}
	}
}
