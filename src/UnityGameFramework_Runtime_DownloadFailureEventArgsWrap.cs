/// <summary>
/// Makes the Unity runtime download-failure event arguments usable from Lua through the ToLua
/// binding layer. Register opens a class entry under GameEventArgs, binds a constructor, a string
/// conversion and read-only properties, then closes the entry. Each Lua call lands in one of the
/// static callbacks below. The callback reads its arguments from the Lua stack at L and pushes one
/// result back. Any exception it throws is turned into a Lua error rather than leaving the
/// callback.
/// </summary>
public class UnityGameFramework_Runtime_DownloadFailureEventArgsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass must bracket the registrations; GameEventArgs is recorded as the
		// base type of the bound class.
		L.BeginClass(typeof(UnityGameFramework.Runtime.DownloadFailureEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateUnityGameFramework_Runtime_DownloadFailureEventArgs);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// A null setter makes each property read-only from Lua; EventId is read statically and the
		// other properties from the instance.
		L.RegVar("EventId", (LuaInterface.LuaCSFunction)get_EventId, null);
		L.RegVar("Id", (LuaInterface.LuaCSFunction)get_Id, null);
		L.RegVar("SerialId", (LuaInterface.LuaCSFunction)get_SerialId, null);
		L.RegVar("DownloadPath", (LuaInterface.LuaCSFunction)get_DownloadPath, null);
		L.RegVar("DownloadUri", (LuaInterface.LuaCSFunction)get_DownloadUri, null);
		L.RegVar("ErrorMessage", (LuaInterface.LuaCSFunction)get_ErrorMessage, null);
		L.RegVar("UserData", (LuaInterface.LuaCSFunction)get_UserData, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so the Lua runtime can invoke it on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityGameFramework_Runtime_DownloadFailureEventArgs(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count; New() gives 0 and New(a, b) gives 2, and both
			// reach the ctor error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject raises a Lua error when argument 1 is not the framework-level
				// download failure arguments.
				GameFramework.Download.DownloadFailureEventArgs arg0 = (GameFramework.Download.DownloadFailureEventArgs)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameFramework.Download.DownloadFailureEventArgs));
				UnityGameFramework.Runtime.DownloadFailureEventArgs obj = new UnityGameFramework.Runtime.DownloadFailureEventArgs(arg0);
				// Returning 1 tells Lua that exactly one value, the new wrapper, is on the stack.
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityGameFramework.Runtime.DownloadFailureEventArgs.New");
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
			// EventId is static, so no self argument is read and the call works the same on any
			// instance.
			LuaInterface.LuaDLL.lua_pushinteger(L, UnityGameFramework.Runtime.DownloadFailureEventArgs.EventId);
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
			// Argument 1 is the self object. obj lives outside the try so the handler can pass
			// along what was read, and a nil self then reports the "attempt to index" message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DownloadFailureEventArgs o = (UnityGameFramework.Runtime.DownloadFailureEventArgs)obj;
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
			UnityGameFramework.Runtime.DownloadFailureEventArgs o = (UnityGameFramework.Runtime.DownloadFailureEventArgs)obj;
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
			UnityGameFramework.Runtime.DownloadFailureEventArgs o = (UnityGameFramework.Runtime.DownloadFailureEventArgs)obj;
			string ret = o.DownloadPath;
			// Path, URI and error message are all pushed as Lua strings in the same way.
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
			UnityGameFramework.Runtime.DownloadFailureEventArgs o = (UnityGameFramework.Runtime.DownloadFailureEventArgs)obj;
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
	private static int get_ErrorMessage(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DownloadFailureEventArgs o = (UnityGameFramework.Runtime.DownloadFailureEventArgs)obj;
			string ret = o.ErrorMessage;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ErrorMessage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UserData(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DownloadFailureEventArgs o = (UnityGameFramework.Runtime.DownloadFailureEventArgs)obj;
			object ret = o.UserData;
			// UserData is typed as object, so the generic Push picks the Lua representation at run
			// time.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index UserData on a nil value");
		}
	}
}
