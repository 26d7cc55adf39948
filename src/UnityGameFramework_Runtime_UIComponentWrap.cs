/*
 * Exposes UnityGameFramework.Runtime.UIComponent to Lua through ToLua. Register declares the class
 * and binds Lua-visible names to the static callbacks below. Each callback reads its arguments
 * from the Lua stack, where index 1 is the component receiving the call. It then invokes the
 * matching C# member, pushes any result and returns how many values it pushed. Overloaded members
 * are resolved at run time from the argument count and the Lua types of the arguments, and any
 * exception is turned into a Lua error through LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_UIComponentWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so it attaches to
	/// the class being built. The second type passed to BeginClass registers UIComponent as derived
	/// from GameFrameworkComponent.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.UIComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent));
		L.RegFunction("HasUIGroup", HasUIGroup);
		L.RegFunction("GetUIGroup", GetUIGroup);
		L.RegFunction("GetAllUIGroups", GetAllUIGroups);
		L.RegFunction("AddUIGroup", AddUIGroup);
		L.RegFunction("HasUIForm", HasUIForm);
		L.RegFunction("GetUIForm", GetUIForm);
		L.RegFunction("GetUIForms", GetUIForms);
		L.RegFunction("GetAllLoadedUIForms", GetAllLoadedUIForms);
		L.RegFunction("GetAllLoadingUIFormSerialIds", GetAllLoadingUIFormSerialIds);
		L.RegFunction("IsLoadingUIForm", IsLoadingUIForm);
		L.RegFunction("IsValidUIForm", IsValidUIForm);
		L.RegFunction("OpenUIForm", OpenUIForm);
		L.RegFunction("CloseUIForm", CloseUIForm);
		L.RegFunction("CloseAllLoadedUIForms", CloseAllLoadedUIForms);
		L.RegFunction("CloseAllLoadingUIForms", CloseAllLoadingUIForms);
		L.RegFunction("RefocusUIForm", RefocusUIForm);
		L.RegFunction("SetUIFormLocked", SetUIFormLocked);
		L.RegFunction("SetUIFormPriority", SetUIFormPriority);
		// Lua's == on wrapped values is routed to op_Equality below, and tostring uses ToLua's
		// shared op_ToString helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// UIGroupCount is given a null setter, so Lua can read it but not assign it. The four
		// Instance properties below get both a getter and a setter.
		L.RegVar("UIGroupCount", get_UIGroupCount, null);
		L.RegVar("InstanceAutoReleaseInterval", get_InstanceAutoReleaseInterval, set_InstanceAutoReleaseInterval);
		L.RegVar("InstanceCapacity", get_InstanceCapacity, set_InstanceCapacity);
		L.RegVar("InstanceExpireTime", get_InstanceExpireTime, set_InstanceExpireTime);
		L.RegVar("InstancePriority", get_InstancePriority, set_InstancePriority);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method on ahead-of-time compiled
	/// platforms. Every callback in this class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasUIGroup(IntPtr L)
	{
		try
		{
			// The call must pass exactly two arguments: the component (self in a colon call such
			// as ui:HasUIGroup(name)) and one string.
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.HasUIGroup(arg0);
			LuaDLL.lua_pushboolean(L, o);
			// The return value tells Lua how many results this function pushed onto the stack.
			return 1;
		}
		catch(Exception e)
		{
			// Any exception thrown by the checks or by the call itself is reported to Lua as an
			// error instead of crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUIGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			string arg0 = ToLua.CheckString(L, 2);
			GameFramework.UI.IUIGroup o = obj.GetUIGroup(arg0);
			// The result's static type is the IUIGroup interface, so it is pushed as a general
			// object.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllUIGroups(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			GameFramework.UI.IUIGroup[] o = obj.GetAllUIGroups();
			// The whole array is handed to ToLua.Push in one call.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUIGroup(IntPtr L)
	{
		try
		{
			// lua_gettop counts every argument, self included, so ui:AddUIGroup("a", 1) gives 3.
			int count = LuaDLL.lua_gettop(L);

			// Two arguments select the name-only overload. Three or four select the overloads that
			// follow.
			if (count == 2)
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.CheckString(L, 2);
				bool o = obj.AddUIGroup(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string>(L, 3))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.CheckString(L, 2);
				// ToString is used instead of CheckString because the type of index 3 was already
				// tested in the branch condition.
				string arg1 = ToLua.ToString(L, 3);
				bool o = obj.AddUIGroup(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int>(L, 3))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.CheckString(L, 2);
				// lua_tonumber returns a double, and the cast truncates toward zero, so 2.7
				// becomes 2 and -2.7 becomes -2.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				bool o = obj.AddUIGroup(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				bool o = obj.AddUIGroup(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			// Reached for any other shape, such as five arguments or a boolean third argument. The
			// message names the method so the caller can tell which binding failed.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.UIComponent.AddUIGroup");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasUIForm(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The Lua type of the single argument chooses the overload: a string goes to
			// HasUIForm(string) and a number such as 12 goes to HasUIForm(int).
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.ToString(L, 2);
				bool o = obj.HasUIForm(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				bool o = obj.HasUIForm(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			// Two arguments of any other type, or any other count, end here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.UIComponent.HasUIForm");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUIForm(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Resolved the same way as HasUIForm: a string argument is tried first, then an
			// integer.
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.ToString(L, 2);
				UnityGameFramework.Runtime.UIForm o = obj.GetUIForm(arg0);
				// The UIForm result is pushed with PushSealed, the same call used by the integer
				// branch.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.UIForm o = obj.GetUIForm(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.UIComponent.GetUIForm");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUIForms(IntPtr L)
	{
		try
		{
			// Unlike GetUIForm, this binding has only a string form, so a number at index 2 goes
			// through CheckString.
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			string arg0 = ToLua.CheckString(L, 2);
			UnityGameFramework.Runtime.UIForm[] o = obj.GetUIForms(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllLoadedUIForms(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			UnityGameFramework.Runtime.UIForm[] o = obj.GetAllLoadedUIForms();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllLoadingUIFormSerialIds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			// The serial ids come back as an int array and reach Lua through the generic Push.
			int[] o = obj.GetAllLoadingUIFormSerialIds();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLoadingUIForm(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overload choice matches HasUIForm: string first, then integer.
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.ToString(L, 2);
				bool o = obj.IsLoadingUIForm(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				bool o = obj.IsLoadingUIForm(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.UIComponent.IsLoadingUIForm");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsValidUIForm(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			// CheckObject with the UIForm type raises an error when index 2 is not a UIForm. The
			// form is therefore checked before IsValidUIForm runs.
			UnityGameFramework.Runtime.UIForm arg0 = (UnityGameFramework.Runtime.UIForm)ToLua.CheckObject(L, 2, typeof(UnityGameFramework.Runtime.UIForm));
			bool o = obj.IsValidUIForm(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenUIForm(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Three arguments are the component and two strings. Both strings are read with
			// CheckString, so a non-string at either position raises an error.
			if (count == 3)
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int o = obj.OpenUIForm(arg0, arg1);
				// The int returned by OpenUIForm is pushed as a Lua integer.
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<bool>(L, 4))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				int o = obj.OpenUIForm(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<object>(L, 4))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				// ToVarObject converts whatever Lua value sits at index 4 into a C# object for the
				// call.
				object arg2 = ToLua.ToVarObject(L, 4);
				int o = obj.OpenUIForm(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				int o = obj.OpenUIForm(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.UIComponent.OpenUIForm");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseUIForm(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CloseUIForm accepts a form object or an integer, and the argument's type at index 2
			// decides which. A UIForm is tested before an int.
			if (count == 2 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.UIForm>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				// ToObject needs no type argument here because the branch condition already
				// confirmed a UIForm at index 2.
				UnityGameFramework.Runtime.UIForm arg0 = (UnityGameFramework.Runtime.UIForm)ToLua.ToObject(L, 2);
				obj.CloseUIForm(arg0);
				// CloseUIForm returns nothing to C#, so nothing is pushed and the callback returns
				// 0.
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				obj.CloseUIForm(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.UIForm, object>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				UnityGameFramework.Runtime.UIForm arg0 = (UnityGameFramework.Runtime.UIForm)ToLua.ToObject(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.CloseUIForm(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, object>(L, 2))
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.CloseUIForm(arg0, arg1);
				return 0;
			}

			// Reached for any count other than 2 or 3, or when index 2 is neither a UIForm nor an
			// integer.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.UIComponent.CloseUIForm");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseAllLoadedUIForms(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument, only the component, calls the parameterless overload.
			if (count == 1)
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				obj.CloseAllLoadedUIForms();
				return 0;
			}
			else if (count == 2)
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				object arg0 = ToLua.ToVarObject(L, 2);
				obj.CloseAllLoadedUIForms(arg0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.UIComponent.CloseAllLoadedUIForms");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseAllLoadingUIForms(IntPtr L)
	{
		try
		{
			// No overload takes extra data here, so the call must pass only the component.
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			obj.CloseAllLoadingUIForms();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefocusUIForm(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both branches require a UIForm at index 2 through CheckObject. They differ only in
			// the optional third value, which is passed through as an object.
			if (count == 2)
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				UnityGameFramework.Runtime.UIForm arg0 = (UnityGameFramework.Runtime.UIForm)ToLua.CheckObject(L, 2, typeof(UnityGameFramework.Runtime.UIForm));
				obj.RefocusUIForm(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
				UnityGameFramework.Runtime.UIForm arg0 = (UnityGameFramework.Runtime.UIForm)ToLua.CheckObject(L, 2, typeof(UnityGameFramework.Runtime.UIForm));
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.RefocusUIForm(arg0, arg1);
				return 0;
			}

			// Any count other than 2 or 3 raises this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.UIComponent.RefocusUIForm");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUIFormLocked(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			UnityGameFramework.Runtime.UIForm arg0 = (UnityGameFramework.Runtime.UIForm)ToLua.CheckObject(L, 2, typeof(UnityGameFramework.Runtime.UIForm));
			// luaL_checkboolean raises an error for a non-boolean, so nil or a number is not
			// treated as false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetUIFormLocked(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUIFormPriority(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.UIComponent));
			UnityGameFramework.Runtime.UIForm arg0 = (UnityGameFramework.Runtime.UIForm)ToLua.CheckObject(L, 2, typeof(UnityGameFramework.Runtime.UIForm));
			// The priority is read as a Lua number and truncated to int, so 3.9 sets priority 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetUIFormPriority(arg0, arg1);
			return 0;
		}
		catch(Exception e)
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
			// ToObject is used here without a type check. A value that is not a UnityEngine.Object
			// makes the cast throw, and the catch reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as
			// equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIGroupCount(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, which may be null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does not check the type. If self is nil, obj is null and reading the
			// property throws, which the catch turns into the message below.
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)o;
			int ret = obj.UIGroupCount;
			// The int property is pushed with lua_pushinteger, while the float properties use
			// lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIGroupCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InstanceAutoReleaseInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)o;
			float ret = obj.InstanceAutoReleaseInterval;
			// The float widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceAutoReleaseInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InstanceCapacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)o;
			int ret = obj.InstanceCapacity;
			// Pushed as an integer, matching the int type of InstanceCapacity.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceCapacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InstanceExpireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)o;
			// Read and pushed the same way as InstanceAutoReleaseInterval.
			float ret = obj.InstanceExpireTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceExpireTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InstancePriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)o;
			// The int priority is pushed as a Lua integer.
			int ret = obj.InstancePriority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InstancePriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InstanceAutoReleaseInterval(IntPtr L)
	{
		object o = null;

		try
		{
			// For property assignment, index 1 holds the component and index 2 holds the new
			// value.
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)o;
			// luaL_checknumber raises an error for a non-number. The double is then narrowed to
			// float before the assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.InstanceAutoReleaseInterval = arg0;
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceAutoReleaseInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InstanceCapacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)o;
			// Narrowing the Lua number to int truncates any fraction, so 10.8 sets a capacity of
			// 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InstanceCapacity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceCapacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InstanceExpireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)o;
			// Same check and narrowing as the auto-release interval setter.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.InstanceExpireTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InstanceExpireTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InstancePriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.UIComponent obj = (UnityGameFramework.Runtime.UIComponent)o;
			// Truncated to int like the capacity setter, so -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InstancePriority = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// A nil receiver and a bad value both end here, with the message naming the property.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InstancePriority on a nil value");
		}
	}
}
