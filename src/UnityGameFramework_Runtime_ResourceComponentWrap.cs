/*
 * Exposes a ResourceComponent to Lua scripts through the tolua# binding layer. Register declares
 * the class in a LuaState with GameFrameworkComponent as its base, then binds each Lua-visible
 * method and property name to a static callback in this class. Apart from the equality handler,
 * each callback reads the component from Lua stack index 1 and any arguments from the indexes
 * after it, converting them to C# types. It then calls the matching ResourceComponent member,
 * pushes any result back, and returns how many values it pushed. Each callback catches exceptions
 * and hands them to LuaDLL.toluaL_exception so they surface in Lua as errors. Register must run
 * before scripts use any of these names.
 */
using System;
using UnityGameFramework.Runtime;
using LuaInterface;

/// <summary>
/// Stateless holder of the binding callbacks; it keeps no fields, so every call works only on the
/// component instance that Lua passes in.
/// </summary>
public class UnityGameFramework_Runtime_ResourceComponentWrap
{
	/// <summary>
	/// Builds the Lua-side class table. Every RegFunction and RegVar call must sit between
	/// BeginClass and EndClass, because they add entries to the class that BeginClass opened and
	/// EndClass closes.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming GameFrameworkComponent as the base links this class to the base type's bindings
		// in the same LuaState.
		L.BeginClass(typeof(ResourceComponent), typeof(GameFrameworkComponent));
		L.RegFunction("SetResourceMode", SetResourceMode);
		L.RegFunction("SetCurrentVariant", SetCurrentVariant);
		L.RegFunction("SetDecryptResourceCallback", SetDecryptResourceCallback);
		L.RegFunction("UnloadUnusedAssets", UnloadUnusedAssets);
		L.RegFunction("ForceUnloadUnusedAssets", ForceUnloadUnusedAssets);
		L.RegFunction("InitResources", InitResources);
		L.RegFunction("CheckVersionList", CheckVersionList);
		L.RegFunction("UpdateVersionList", UpdateVersionList);
		L.RegFunction("CheckResources", CheckResources);
		L.RegFunction("CheckReadOnlyResources", CheckReadOnlyResources);
		L.RegFunction("UpdateResources", UpdateResources);
		L.RegFunction("LoadAsset", LoadAsset);
		L.RegFunction("UnloadAsset", UnloadAsset);
		L.RegFunction("GetResourceGroupReady", GetResourceGroupReady);
		L.RegFunction("GetResourceGroupResourceCount", GetResourceGroupResourceCount);
		L.RegFunction("GetResourceGroupReadyResourceCount", GetResourceGroupReadyResourceCount);
		L.RegFunction("GetResourceGroupTotalLength", GetResourceGroupTotalLength);
		L.RegFunction("GetResourceGroupTotalReadyLength", GetResourceGroupTotalReadyLength);
		L.RegFunction("GetResourceGroupProgress", GetResourceGroupProgress);
		L.RegFunction("ResourceExist", ResourceExist);
		L.RegFunction("AddResourceDownload", AddResourceDownload);
		// Binding __eq makes the == operator in Lua compare two wrapped objects through
		// op_Equality instead of by Lua reference identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses the shared tolua# helper, so tostring(component) in Lua returns the C#
		// object's string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the property read-only from Lua; only the getter callback is bound.
		L.RegVar("ReadOnlyPath", get_ReadOnlyPath, null);
		L.RegVar("ReadWritePath", get_ReadWritePath, null);
		L.RegVar("ResourceMode", get_ResourceMode, null);
		L.RegVar("ReadWritePathType", get_ReadWritePathType, null);
		L.RegVar("CurrentVariant", get_CurrentVariant, null);
		// The properties that have a setter as well let Lua scripts change the running
		// component's settings at run time.
		L.RegVar("UnloadUnusedAssetsInterval", get_UnloadUnusedAssetsInterval, set_UnloadUnusedAssetsInterval);
		// The version, count and agent properties that follow are bound read-only, so Lua can
		// inspect them but cannot change them.
		L.RegVar("ApplicableGameVersion", get_ApplicableGameVersion, null);
		L.RegVar("InternalResourceVersion", get_InternalResourceVersion, null);
		L.RegVar("AssetCount", get_AssetCount, null);
		L.RegVar("ResourceCount", get_ResourceCount, null);
		L.RegVar("ResourceGroupCount", get_ResourceGroupCount, null);
		// UpdatePrefixUri and UpdateRetryCount have setters too, so a script can change them
		// before it starts an update.
		L.RegVar("UpdatePrefixUri", get_UpdatePrefixUri, set_UpdatePrefixUri);
		L.RegVar("UpdateRetryCount", get_UpdateRetryCount, set_UpdateRetryCount);
		L.RegVar("UpdateWaitingCount", get_UpdateWaitingCount, null);
		L.RegVar("UpdatingCount", get_UpdatingCount, null);
		L.RegVar("LoadTotalAgentCount", get_LoadTotalAgentCount, null);
		L.RegVar("LoadFreeAgentCount", get_LoadFreeAgentCount, null);
		L.RegVar("LoadWorkingAgentCount", get_LoadWorkingAgentCount, null);
		L.RegVar("LoadWaitingTaskCount", get_LoadWaitingTaskCount, null);
		// The asset and resource release, capacity, expiry and priority settings are all bound
		// read-write in matching getter and setter pairs.
		L.RegVar("AssetAutoReleaseInterval", get_AssetAutoReleaseInterval, set_AssetAutoReleaseInterval);
		L.RegVar("AssetCapacity", get_AssetCapacity, set_AssetCapacity);
		L.RegVar("AssetExpireTime", get_AssetExpireTime, set_AssetExpireTime);
		L.RegVar("AssetPriority", get_AssetPriority, set_AssetPriority);
		L.RegVar("ResourceAutoReleaseInterval", get_ResourceAutoReleaseInterval, set_ResourceAutoReleaseInterval);
		L.RegVar("ResourceCapacity", get_ResourceCapacity, set_ResourceCapacity);
		L.RegVar("ResourceExpireTime", get_ResourceExpireTime, set_ResourceExpireTime);
		L.RegVar("ResourcePriority", get_ResourcePriority, set_ResourcePriority);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable Lua C function, which
	/// ahead-of-time builds such as IL2CPP require for callbacks passed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetResourceMode(IntPtr L)
	{
		try
		{
			// Lua passes the receiver first, so resource:SetResourceMode(mode) arrives as two
			// stack values; any other count is rejected before the component is touched.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that the value at index 1 is a ResourceComponent, so a call
			// made with a dot instead of a colon fails here rather than deeper in the component.
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// The mode comes from Lua as a boxed enum value, type-checked the same way as the
			// receiver.
			GameFramework.Resource.ResourceMode arg0 = (GameFramework.Resource.ResourceMode)ToLua.CheckObject(L, 2, typeof(GameFramework.Resource.ResourceMode));
			obj.SetResourceMode(arg0);
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error, so the calling script sees a failure
			// instead of a silent nil.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentVariant(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// CheckString requires a string-convertible value at index 2 and raises a Lua error
			// otherwise.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetCurrentVariant(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDecryptResourceCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// CheckDelegate turns the Lua value at index 2 into a DecryptResourceCallback
			// delegate, which lets a Lua function act as the component's decrypt callback.
			GameFramework.Resource.DecryptResourceCallback arg0 = (GameFramework.Resource.DecryptResourceCallback)ToLua.CheckDelegate<GameFramework.Resource.DecryptResourceCallback>(L, 2);
			obj.SetDecryptResourceCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadUnusedAssets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// luaL_checkboolean requires an actual boolean at index 2, so passing nil or a number
			// raises an error instead of being read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UnloadUnusedAssets(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceUnloadUnusedAssets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// Same argument pattern as UnloadUnusedAssets: the receiver plus exactly one boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ForceUnloadUnusedAssets(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitResources(IntPtr L)
	{
		try
		{
			// Takes only the receiver, so a call with any extra argument is rejected.
			ToLua.CheckArgsCount(L, 1);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			obj.InitResources();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckVersionList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// Lua numbers are doubles; the cast to int drops the fraction toward zero, so 3.7
			// becomes 3 and -3.7 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameFramework.Resource.CheckVersionListResult o = obj.CheckVersionList(arg0);
			// The CheckVersionListResult enum is pushed as one Lua value, and returning 1 tells
			// Lua to take that single result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateVersionList(IntPtr L)
	{
		try
		{
			// Five stack values are required: the receiver and four integers, each read from its
			// own index and truncated the same way as in CheckVersionList.
			ToLua.CheckArgsCount(L, 5);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			// The four ints are passed in the same order they appear on the Lua stack, indexes 2
			// through 5.
			obj.UpdateVersionList(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckResources(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// Like InitResources and UpdateResources, this only forwards the call with no
			// arguments and pushes nothing back.
			obj.CheckResources();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckReadOnlyResources(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// Forwards with no arguments; the result count is 0, so the Lua call evaluates to
			// nothing.
			obj.CheckReadOnlyResources();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateResources(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			obj.UpdateResources();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAsset(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the receiver plus
			// the arguments; it selects which C# overload to call.
			int count = LuaDLL.lua_gettop(L);

			// Three values mean receiver, asset name and callbacks, which maps to the
			// two-parameter LoadAsset overload.
			if (count == 3)
			{
				ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
				string arg0 = ToLua.CheckString(L, 2);
				GameFramework.Resource.LoadAssetCallbacks arg1 = (GameFramework.Resource.LoadAssetCallbacks)ToLua.CheckObject(L, 3, typeof(GameFramework.Resource.LoadAssetCallbacks));
				obj.LoadAsset(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				// Four values add a fourth argument that is passed through as user data to the
				// three-parameter overload.
				ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
				string arg0 = ToLua.CheckString(L, 2);
				GameFramework.Resource.LoadAssetCallbacks arg1 = (GameFramework.Resource.LoadAssetCallbacks)ToLua.CheckObject(L, 3, typeof(GameFramework.Resource.LoadAssetCallbacks));
				// ToVarObject accepts any Lua value without a type check, so the user data can be
				// a table, number, string or userdata.
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.LoadAsset(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as calling without callbacks, raises a Lua error naming
				// the C# method instead of guessing an overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.ResourceComponent.LoadAsset");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// ToVarObject takes index 2 without a type check, so the asset to unload may be any
			// Lua value the binding can convert.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.UnloadAsset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourceGroupReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			string arg0 = ToLua.CheckString(L, 2);
			// The bool result is pushed as a Lua boolean and counted as the single return value.
			bool o = obj.GetResourceGroupReady(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourceGroupResourceCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			string arg0 = ToLua.CheckString(L, 2);
			int o = obj.GetResourceGroupResourceCount(arg0);
			// The integer count is pushed as a Lua integer; the same push-then-return-1 shape is
			// repeated by each group query below.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourceGroupReadyResourceCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			string arg0 = ToLua.CheckString(L, 2);
			int o = obj.GetResourceGroupReadyResourceCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourceGroupTotalLength(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			string arg0 = ToLua.CheckString(L, 2);
			// The total length is read as an int and pushed as a Lua integer.
			int o = obj.GetResourceGroupTotalLength(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourceGroupTotalReadyLength(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			string arg0 = ToLua.CheckString(L, 2);
			// The ready length for the named group is pushed as a Lua integer, the same way as the
			// total length above.
			int o = obj.GetResourceGroupTotalReadyLength(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourceGroupProgress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			string arg0 = ToLua.CheckString(L, 2);
			float o = obj.GetResourceGroupProgress(arg0);
			// The float progress value is widened to a Lua number when pushed.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResourceExist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			string arg0 = ToLua.CheckString(L, 2);
			// Pushes whether the component reports the named resource as existing.
			bool o = obj.ResourceExist(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddResourceDownload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ResourceComponent obj = (ResourceComponent)ToLua.CheckObject(L, 1, typeof(ResourceComponent));
			// Both string arguments are passed in stack order, index 2 first and index 3 second.
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.AddResourceDownload(arg0, arg1);
			return 0;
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
			// ToObject does no type check here, so both operands are cast to UnityEngine.Object; a
			// value of any other type makes the cast throw, and that exception becomes a Lua
			// error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, which treats a destroyed object as equal
			// to null, so the comparison can differ from plain reference equality.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReadOnlyPath(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver, which may be null, to the
		// error handler.
		object o = null;

		try
		{
			// Property getters skip the argument-count and type checks; index 1 is read as a plain
			// object.
			o = ToLua.ToObject(L, 1);
			// A nil receiver casts to null, and reading the property then throws a
			// NullReferenceException that the catch handles.
			ResourceComponent obj = (ResourceComponent)o;
			string ret = obj.ReadOnlyPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The handler receives the receiver and a nil-index message naming this property.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReadOnlyPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReadWritePath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			string ret = obj.ReadWritePath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReadWritePath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResourceMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			GameFramework.Resource.ResourceMode ret = obj.ResourceMode;
			// ResourceMode is an enum, so it goes through ToLua.Push rather than a string or
			// number push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReadWritePathType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			UnityGameFramework.Runtime.ReadWritePathType ret = obj.ReadWritePathType;
			// ReadWritePathType is likewise pushed as an enum value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReadWritePathType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentVariant(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			string ret = obj.CurrentVariant;
			// A string property is pushed with lua_pushstring, like ReadOnlyPath and
			// ReadWritePath.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentVariant on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnloadUnusedAssetsInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			float ret = obj.UnloadUnusedAssetsInterval;
			// Float properties such as this interval are pushed as Lua numbers.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnloadUnusedAssetsInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ApplicableGameVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			string ret = obj.ApplicableGameVersion;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ApplicableGameVersion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InternalResourceVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.InternalResourceVersion;
			// Int properties such as this version are pushed as Lua integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InternalResourceVersion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AssetCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.AssetCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResourceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.ResourceCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResourceGroupCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.ResourceGroupCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceGroupCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpdatePrefixUri(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			string ret = obj.UpdatePrefixUri;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdatePrefixUri on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpdateRetryCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.UpdateRetryCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdateRetryCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpdateWaitingCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// The update and load agent counts from here on are read-only snapshots taken at the
			// moment of the call.
			int ret = obj.UpdateWaitingCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdateWaitingCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpdatingCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.UpdatingCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdatingCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadTotalAgentCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.LoadTotalAgentCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadTotalAgentCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadFreeAgentCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.LoadFreeAgentCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadFreeAgentCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadWorkingAgentCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.LoadWorkingAgentCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadWorkingAgentCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadWaitingTaskCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.LoadWaitingTaskCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadWaitingTaskCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AssetAutoReleaseInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// The asset and resource release settings are read through these getters and changed
			// through the setters further down.
			float ret = obj.AssetAutoReleaseInterval;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetAutoReleaseInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AssetCapacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.AssetCapacity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetCapacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AssetExpireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			float ret = obj.AssetExpireTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetExpireTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AssetPriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.AssetPriority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetPriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResourceAutoReleaseInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			float ret = obj.ResourceAutoReleaseInterval;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceAutoReleaseInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResourceCapacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.ResourceCapacity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceCapacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResourceExpireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			float ret = obj.ResourceExpireTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceExpireTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResourcePriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			int ret = obj.ResourcePriority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourcePriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnloadUnusedAssetsInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// Setters read the new value from index 2; luaL_checknumber rejects non-numeric
			// values, and the double is narrowed to float, so a value like 0.1 is stored only
			// approximately.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The assignment goes straight to the running component, so the new interval applies
			// to that live instance.
			obj.UnloadUnusedAssetsInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnloadUnusedAssetsInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UpdatePrefixUri(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// CheckString requires a string-convertible value before the prefix is replaced.
			string arg0 = ToLua.CheckString(L, 2);
			obj.UpdatePrefixUri = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdatePrefixUri on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UpdateRetryCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// The retry count is truncated like every int argument, so 2.9 is stored as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateRetryCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdateRetryCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AssetAutoReleaseInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AssetAutoReleaseInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetAutoReleaseInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AssetCapacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// The capacity is truncated to an int before it is assigned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AssetCapacity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetCapacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AssetExpireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// The expire time is narrowed from double to float before assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AssetExpireTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetExpireTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AssetPriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// Priority is truncated to an int in the same way as the capacity setters.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AssetPriority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetPriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResourceAutoReleaseInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// The resource release interval follows the same float narrowing as the asset
			// interval.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ResourceAutoReleaseInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceAutoReleaseInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResourceCapacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// Truncated to int like AssetCapacity; a fractional value such as 10.5 is stored as
			// 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ResourceCapacity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceCapacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResourceExpireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// Narrowed to float before the running component's resource expire time is replaced.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ResourceExpireTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceExpireTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResourcePriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceComponent obj = (ResourceComponent)o;
			// Truncated to int; as in every setter, a nil receiver makes the assignment throw, and
			// that exception is reported with this property's nil-index message.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ResourcePriority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourcePriority on a nil value");
		}
	}
}
