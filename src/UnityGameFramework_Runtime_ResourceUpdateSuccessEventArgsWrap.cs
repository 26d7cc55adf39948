/// <summary>
/// Exposes UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs to Lua through ToLua. Register
/// declares the class with GameEventArgs as its base, a New constructor, a string conversion and
/// seven read-only fields. Each callback reads what it needs from the Lua stack at L, pushes its
/// result, and returns how many values it pushed. Any exception is passed to toluaL_exception,
/// which turns it into a Lua error. The registration calls sit between BeginClass and EndClass,
/// which bracket the members that belong to this class.
/// </summary>
public class UnityGameFramework_Runtime_ResourceUpdateSuccessEventArgsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs), typeof(GameFramework.Event.GameEventArgs));
		L.RegFunction("New", _CreateUnityGameFramework_Runtime_ResourceUpdateSuccessEventArgs);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes each field read-only from Lua. EventId is static and is read from
		// the type, while the other six are read from the instance.
		L.RegVar("EventId", get_EventId, null);
		L.RegVar("Id", get_Id, null);
		L.RegVar("Name", get_Name, null);
		L.RegVar("DownloadPath", get_DownloadPath, null);
		L.RegVar("DownloadUri", get_DownloadUri, null);
		L.RegVar("Length", get_Length, null);
		L.RegVar("ZipLength", get_ZipLength, null);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityGameFramework_Runtime_ResourceUpdateSuccessEventArgs(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments Lua passed. Only the one-argument form is
			// accepted, so New() and New(a, b) both reach the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject raises a Lua error if argument 1 is not a
				// GameFramework.Resource.ResourceUpdateSuccessEventArgs. The runtime event args
				// object is then built from it.
				GameFramework.Resource.ResourceUpdateSuccessEventArgs arg0 = (GameFramework.Resource.ResourceUpdateSuccessEventArgs)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameFramework.Resource.ResourceUpdateSuccessEventArgs));
				UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs obj = new UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs(arg0);
				// PushSealed places the new object on the stack, and returning 1 tells Lua there
				// is one result.
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EventId(System.IntPtr L)
	{
		try
		{
			// EventId is read from the type itself, so no instance is taken from the stack and the
			// call works even without a receiver.
			LuaInterface.LuaDLL.lua_pushinteger(L, UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs.EventId);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Id(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The value is stored in o before the cast so that the catch block can use it with the
			// nil message when the receiver is missing.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs obj = (UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs obj = (UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs)o;
			string ret = obj.Name;
			// The string is pushed as a Lua string; Id, Length and ZipLength are pushed as
			// integers instead.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DownloadPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs obj = (UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs)o;
			string ret = obj.DownloadPath;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadPath on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DownloadUri(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs obj = (UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs)o;
			string ret = obj.DownloadUri;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadUri on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Length(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs obj = (UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs)o;
			int ret = obj.Length;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Length on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ZipLength(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs obj = (UnityGameFramework.Runtime.ResourceUpdateSuccessEventArgs)o;
			int ret = obj.ZipLength;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ZipLength on a nil value");
		}
	}
}
