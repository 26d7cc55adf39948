/*
 * Exposes the LoopItem MonoBehaviour to Lua through ToLua. Register builds a Lua class whose base
 * type is MonoBehaviour and binds each Lua-visible name to one of the static callbacks below. Each
 * callback reads its arguments from the Lua stack at L, calls the matching LoopItem member, pushes
 * any result, and returns how many values it pushed. Every callback catches exceptions and returns
 * whatever toluaL_exception returns, so each failure path goes through that library call.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Custom_LoopItemWrap
{
	public UnityGameFramework_Custom_LoopItemWrap ()
	{
	}
	/// <summary>
	/// Every RegFunction and RegVar call here must sit between BeginClass and EndClass so that it
	/// attaches to the LoopItem class table.
	/// </summary>
	public static void Register (LuaState L)
	{
		// MonoBehaviour is passed as the base type, and the trailing null means no alternate Lua
		// name is given.
		L.BeginClass (typeof(UnityGameFramework.Custom.LoopItem), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction ("Init", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.Init);
		L.RegFunction ("OnHide", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.OnHide);
		L.RegFunction ("OnRecycle", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.OnRecycle);
		L.RegFunction ("OnShow", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.OnShow);
		L.RegFunction ("OnUpdate", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.OnUpdate);
		L.RegFunction ("loadGameObjects", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.loadGameObjects);
		L.RegFunction ("OnDestroy", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.OnDestroy);
		L.RegFunction ("Reset", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.Reset);
		// Lua equality goes through op_Equality, which compares the operands as UnityEngine.Object
		// and so uses Unity's overloaded == rather than plain reference equality.
		L.RegFunction ("__eq", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.op_Equality);
		L.RegFunction ("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// A null setter makes a property read-only from Lua. Only self and LoopItemAssetName get
		// setters; the other four properties are read-only.
		L.RegVar ("self", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.get_self, (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.set_self);
		L.RegVar ("CachedTransform", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.get_CachedTransform, null);
		L.RegVar ("IsNewInstance", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.get_IsNewInstance, null);
		L.RegVar ("LoopItemAssetName", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.get_LoopItemAssetName, (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.set_LoopItemAssetName);
		L.RegVar ("LoopItemId", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.get_LoopItemId, null);
		L.RegVar ("LoopItemObj", (LuaCSFunction)UnityGameFramework_Custom_LoopItemWrap.get_LoopItemObj, null);
		L.EndClass ();
	}
	/// <summary>
	/// Lua calls this as item:Init(id, name, isNew, data), so the item itself fills slot 1 and the
	/// count must be exactly five.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 5);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)ToLua.CheckObject (L, 1, typeof(UnityGameFramework.Custom.LoopItem));
			// luaL_checknumber yields a double, and the int cast truncates toward zero, so an id
			// of 3.7 arrives as 3.
			int loopItemId = (int)LuaDLL.luaL_checknumber (L, 2);
			string loopItemAssetName = ToLua.CheckString (L, 3);
			bool isNewInstance = LuaDLL.luaL_checkboolean (L, 4);
			// ToVarObject does no type check, so any Lua value, nil included, is forwarded as the
			// user data.
			object userData = ToLua.ToVarObject (L, 5);
			loopItem.Init (loopItemId, loopItemAssetName, isNewInstance, userData);
			// Zero tells Lua the call returns nothing.
			result = 0;
		}
		catch (Exception e)
		{
			// The null object and null message mean the error carries only the caught exception.
			result = LuaDLL.toluaL_exception (L, e, null, null);
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnHide (IntPtr L)
	{
		int result;
		try
		{
			// Two slots are required: the item, and user data of any type.
			ToLua.CheckArgsCount (L, 2);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)ToLua.CheckObject (L, 1, typeof(UnityGameFramework.Custom.LoopItem));
			object userData = ToLua.ToVarObject (L, 2);
			loopItem.OnHide (userData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, null, null);
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnRecycle (IntPtr L)
	{
		int result;
		try
		{
			// OnRecycle takes no arguments beyond the item, so exactly one slot is allowed.
			ToLua.CheckArgsCount (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)ToLua.CheckObject (L, 1, typeof(UnityGameFramework.Custom.LoopItem));
			loopItem.OnRecycle ();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, null, null);
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnShow (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 2);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)ToLua.CheckObject (L, 1, typeof(UnityGameFramework.Custom.LoopItem));
			object userData = ToLua.ToVarObject (L, 2);
			loopItem.OnShow (userData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, null, null);
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnUpdate (IntPtr L)
	{
		int result;
		try
		{
			// Both elapsed times arrive as Lua numbers (doubles) and are narrowed to float before
			// the call.
			ToLua.CheckArgsCount (L, 3);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)ToLua.CheckObject (L, 1, typeof(UnityGameFramework.Custom.LoopItem));
			float elapseSeconds = (float)LuaDLL.luaL_checknumber (L, 2);
			float realElapseSeconds = (float)LuaDLL.luaL_checknumber (L, 3);
			loopItem.OnUpdate (elapseSeconds, realElapseSeconds);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, null, null);
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadGameObjects (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 2);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)ToLua.CheckObject (L, 1, typeof(UnityGameFramework.Custom.LoopItem));
			// Slot 2 must be a Lua table; it is handed unchanged to loadGameObjects.
			LuaTable luaTable = ToLua.CheckLuaTable (L, 2);
			loopItem.loadGameObjects (luaTable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, null, null);
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDestroy (IntPtr L)
	{
		int result;
		try
		{
			// Like OnRecycle, OnDestroy and Reset accept only the item itself.
			ToLua.CheckArgsCount (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)ToLua.CheckObject (L, 1, typeof(UnityGameFramework.Custom.LoopItem));
			loopItem.OnDestroy ();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, null, null);
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset (IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)ToLua.CheckObject (L, 1, typeof(UnityGameFramework.Custom.LoopItem));
			loopItem.Reset ();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, null, null);
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality (IntPtr L)
	{
		int result;
		try
		{
			// Both operands are fetched without a type check; a value that is not a
			// UnityEngine.Object makes the cast throw, and the catch block reports it.
			ToLua.CheckArgsCount (L, 2);
			UnityEngine.Object object1 = (UnityEngine.Object)ToLua.ToObject (L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject (L, 2);
			// Because this is Unity's == overload, the result follows Unity's rules for null and
			// destroyed objects rather than plain reference comparison.
			bool b = object1 == object2;
			LuaDLL.lua_pushboolean (L, b);
			// One value, the boolean, is left on the stack for Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, null, null);
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_self (IntPtr L)
	{
		// obj is declared outside the try so the catch can hand the failing instance to
		// toluaL_exception along with the attempt-to-index message.
		object obj = null;
		int result;
		try
		{
			// Property getters take the instance with ToObject, not CheckObject. A wrong type
			// fails at the cast below and lands in the catch.
			obj = ToLua.ToObject (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)obj;
			LuaTable self = loopItem.self;
			// The stored table is pushed back as a Lua value, so Lua sees the same table that
			// set_self stored.
			ToLua.Push (L, self);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, obj, "attempt to index self on a nil value");
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CachedTransform (IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)obj;
			UnityEngine.RectTransform cachedTransform = loopItem.CachedTransform;
			// PushSealed is used for RectTransform, as it is for GameObject in get_LoopItemObj.
			ToLua.PushSealed<UnityEngine.RectTransform> (L, cachedTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, obj, "attempt to index CachedTransform on a nil value");
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsNewInstance (IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)obj;
			bool isNewInstance = loopItem.IsNewInstance;
			// The bool becomes a Lua boolean, and the getter returns one value.
			LuaDLL.lua_pushboolean (L, isNewInstance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, obj, "attempt to index IsNewInstance on a nil value");
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoopItemAssetName (IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)obj;
			string loopItemAssetName = loopItem.LoopItemAssetName;
			// The string is pushed as a Lua string.
			LuaDLL.lua_pushstring (L, loopItemAssetName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, obj, "attempt to index LoopItemAssetName on a nil value");
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoopItemId (IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)obj;
			int loopItemId = loopItem.LoopItemId;
			// LoopItemId is pushed as an integer, which round-trips the truncated int that Init
			// stored.
			LuaDLL.lua_pushinteger (L, loopItemId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, obj, "attempt to index LoopItemId on a nil value");
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoopItemObj (IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)obj;
			UnityEngine.GameObject loopItemObj = loopItem.LoopItemObj;
			// LoopItemObj is read-only from Lua because Register gives it no setter.
			ToLua.PushSealed<UnityEngine.GameObject> (L, loopItemObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, obj, "attempt to index LoopItemObj on a nil value");
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_self (IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters receive the instance in slot 1 and the new value in slot 2. Unlike the
			// methods, they do not check the argument count.
			obj = ToLua.ToObject (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)obj;
			// The new value must pass CheckLuaTable before it replaces the item's current self
			// table.
			LuaTable self = ToLua.CheckLuaTable (L, 2);
			loopItem.self = self;
			// An assignment returns no values to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, obj, "attempt to index self on a nil value");
		}

		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoopItemAssetName (IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject (L, 1);
			UnityGameFramework.Custom.LoopItem loopItem = (UnityGameFramework.Custom.LoopItem)obj;
			// CheckString validates slot 2 before the asset name is overwritten, so a rejected
			// value leaves the old name in place.
			string loopItemAssetName = ToLua.CheckString (L, 2);
			loopItem.LoopItemAssetName = loopItemAssetName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception (L, e, obj, "attempt to index LoopItemAssetName on a nil value");
		}

		return result;
	}
}
