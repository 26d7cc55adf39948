/// <summary>
/// Exposes a ConfigComponent to Lua through tolua. Register opens a class table whose base is
/// GameFrameworkComponent, binds three methods, equality, string conversion, three read-write
/// GameObject properties and two read-only properties to static callbacks, then closes the table
/// with EndClass. Each callback reads its arguments from the Lua stack of the state it is given,
/// with the component at index 1. It then calls the C# member, pushes any result and returns how
/// many values it pushed. A C# exception is caught inside the callback and handed to
/// toluaL_exception, which turns it into a Lua error.
/// </summary>
public class UnityGameFramework_Runtime_ConfigComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.ConfigComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent));
		L.RegFunction("InitBuildInfo", InitBuildInfo);
		L.RegFunction("InitDefaultDictionary", InitDefaultDictionary);
		L.RegFunction("GetLaunchWebUrl", GetLaunchWebUrl);
		// Lua's == on these objects is routed to op_Equality, and tostring goes to the shared
		// ToLua helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("UpdateResourceFormTemplate", get_UpdateResourceFormTemplate, set_UpdateResourceFormTemplate);
		L.RegVar("DialogForm", get_DialogForm, set_DialogForm);
		L.RegVar("LogoVideo", get_LogoVideo, set_LogoVideo);
		// A null setter makes DeviceModelConfig and BuildInfo read-only from Lua, while the three
		// GameObject properties above get both accessors.
		L.RegVar("DeviceModelConfig", get_DeviceModelConfig, null);
		L.RegVar("BuildInfo", get_BuildInfo, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback for native code; the int returned
	/// is the number of results left on the Lua stack, so 0 means the Lua call yields nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitBuildInfo(System.IntPtr L)
	{
		try
		{
			// Exactly one value, the component passed by Lua's colon call syntax, is accepted:
			// CheckArgsCount raises a Lua error for any other count, and CheckObject fails if
			// index 1 is not a ConfigComponent.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.ConfigComponent obj = (UnityGameFramework.Runtime.ConfigComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.ConfigComponent>(L, 1);
			obj.InitBuildInfo();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitDefaultDictionary(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.ConfigComponent obj = (UnityGameFramework.Runtime.ConfigComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.ConfigComponent>(L, 1);
			obj.InitDefaultDictionary();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLaunchWebUrl(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.ConfigComponent obj = (UnityGameFramework.Runtime.ConfigComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.ConfigComponent>(L, 1);
			string o = obj.GetLaunchWebUrl();
			// The string result is pushed as a single Lua string, which is why the callback
			// returns 1.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The operands are read without a type check, so a value that is not a
			// UnityEngine.Object makes the cast throw and becomes a Lua error; the comparison uses
			// Unity's overloaded ==, under which a destroyed object equals null.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj == arg0;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UpdateResourceFormTemplate(System.IntPtr L)
	{
		// obj is declared before the try so the catch can hand it to toluaL_exception along with
		// the nil-index message. Getters skip the type check on self and rely on the cast, which
		// throws for a wrong type.
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ConfigComponent o = (UnityGameFramework.Runtime.ConfigComponent)obj;
			UnityEngine.GameObject ret = o.UpdateResourceFormTemplate;
			// GameObject is a sealed type, so PushSealed can push it using its static type.
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index UpdateResourceFormTemplate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DialogForm(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ConfigComponent o = (UnityGameFramework.Runtime.ConfigComponent)obj;
			UnityEngine.GameObject ret = o.DialogForm;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DialogForm on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LogoVideo(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ConfigComponent o = (UnityGameFramework.Runtime.ConfigComponent)obj;
			UnityEngine.GameObject ret = o.LogoVideo;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LogoVideo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DeviceModelConfig(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ConfigComponent o = (UnityGameFramework.Runtime.ConfigComponent)obj;
			GameFramework.Config.DeviceModelConfig ret = o.DeviceModelConfig;
			// The value is cast so that it goes through the UnityEngine.Object overload of Push.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DeviceModelConfig on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BuildInfo(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ConfigComponent o = (UnityGameFramework.Runtime.ConfigComponent)obj;
			GameFramework.Config.BuildInfo ret = o.BuildInfo;
			// BuildInfo uses the general PushObject path rather than a typed push.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UpdateResourceFormTemplate(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ConfigComponent o = (UnityGameFramework.Runtime.ConfigComponent)obj;
			// Unlike self at index 1, the new value at index 2 is checked against GameObject, so a
			// value of another type raises an error before any assignment; setters return 0
			// because they push nothing.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			o.UpdateResourceFormTemplate = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index UpdateResourceFormTemplate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_DialogForm(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ConfigComponent o = (UnityGameFramework.Runtime.ConfigComponent)obj;
			// Same checked read of index 2 as in set_UpdateResourceFormTemplate.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			o.DialogForm = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DialogForm on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LogoVideo(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ConfigComponent o = (UnityGameFramework.Runtime.ConfigComponent)obj;
			// Same checked read of index 2 as in the other setters.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			o.LogoVideo = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LogoVideo on a nil value");
		}
	}
}
