/// <summary>
/// Makes the Unity runtime download-success event arguments usable from Lua through the ToLua
/// binding layer. Register declares the bound class under GameEventArgs, with a one-argument
/// constructor, string conversion and getter-only properties. Each callback takes its input from
/// the Lua stack at L and leaves one value there for the caller. Any exception a callback throws
/// becomes a Lua error rather than escaping.
/// </summary>
public class UnityGameFramework_Runtime_DownloadSuccessEventArgsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// All entries between BeginClass and EndClass attach to this class, with GameEventArgs
		// recorded as its base type.
		L.BeginClass(typeof(UnityGameFramework.Runtime.DownloadSuccessEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateUnityGameFramework_Runtime_DownloadSuccessEventArgs);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("EventId", (LuaInterface.LuaCSFunction)get_EventId, null);
		L.RegVar("Id", (LuaInterface.LuaCSFunction)get_Id, null);
		L.RegVar("SerialId", (LuaInterface.LuaCSFunction)get_SerialId, null);
		L.RegVar("DownloadPath", (LuaInterface.LuaCSFunction)get_DownloadPath, null);
		L.RegVar("DownloadUri", (LuaInterface.LuaCSFunction)get_DownloadUri, null);
		// Like the other properties, CurrentLength gets a null setter, so assigning it from Lua is
		// not bound here.
		L.RegVar("CurrentLength", (LuaInterface.LuaCSFunction)get_CurrentLength, null);
		L.RegVar("UserData", (LuaInterface.LuaCSFunction)get_UserData, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityGameFramework_Runtime_DownloadSuccessEventArgs(System.IntPtr L)
	{
		try
		{
			// Only a single argument is accepted; any other count, including zero, raises the ctor
			// error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject validates that argument 1 is the framework-level download success
				// arguments and raises a Lua error otherwise.
				GameFramework.Download.DownloadSuccessEventArgs arg0 = (GameFramework.Download.DownloadSuccessEventArgs)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameFramework.Download.DownloadSuccessEventArgs));
				UnityGameFramework.Runtime.DownloadSuccessEventArgs obj = new UnityGameFramework.Runtime.DownloadSuccessEventArgs(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityGameFramework.Runtime.DownloadSuccessEventArgs.New");
			}
		}
		catch (System.Exception e)
		{
			// The exception is converted into a Lua error instead of crossing back into the native
			// Lua runtime.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EventId(System.IntPtr L)
	{
		try
		{
			// EventId is a static value, so the call needs no instance on the stack.
			LuaInterface.LuaDLL.lua_pushinteger(L, UnityGameFramework.Runtime.DownloadSuccessEventArgs.EventId);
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
		object obj = null;

		try
		{
			// Argument 1 is the self object, held outside the try so a nil self can be reported
			// with the property name in the handler.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DownloadSuccessEventArgs o = (UnityGameFramework.Runtime.DownloadSuccessEventArgs)obj;
			int ret = o.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SerialId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DownloadSuccessEventArgs o = (UnityGameFramework.Runtime.DownloadSuccessEventArgs)obj;
			int ret = o.SerialId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SerialId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DownloadPath(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DownloadSuccessEventArgs o = (UnityGameFramework.Runtime.DownloadSuccessEventArgs)obj;
			string ret = o.DownloadPath;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DownloadPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DownloadUri(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DownloadSuccessEventArgs o = (UnityGameFramework.Runtime.DownloadSuccessEventArgs)obj;
			string ret = o.DownloadUri;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DownloadUri on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CurrentLength(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DownloadSuccessEventArgs o = (UnityGameFramework.Runtime.DownloadSuccessEventArgs)obj;
			// CurrentLength is an int pushed as a Lua integer, the same as Id and SerialId.
			int ret = o.CurrentLength;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentLength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UserData(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DownloadSuccessEventArgs o = (UnityGameFramework.Runtime.DownloadSuccessEventArgs)obj;
			// UserData may hold any object, so the generic Push decides at run time how it appears
			// in Lua.
			object ret = o.UserData;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index UserData on a nil value");
		}
	}
}
