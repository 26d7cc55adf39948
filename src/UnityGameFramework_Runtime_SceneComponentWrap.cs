/// <summary>
/// Exposes the scene component to Lua scripts through ToLua. Register must run on a LuaState before
/// any script uses the class: it builds the Lua class table and binds each name to a static
/// callback below. Each callback reads its arguments from the Lua stack, with self at index 1 for
/// instance calls, then calls the component and pushes any result. It returns how many values it
/// pushed. Every callback catches C# exceptions and hands them to toluaL_exception, so a failure
/// becomes a Lua error rather than escaping into native code.
/// </summary>
public class UnityGameFramework_Runtime_SceneComponentWrap
{
	public UnityGameFramework_Runtime_SceneComponentWrap()
	{
	}
	
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing GameFrameworkComponent as the base type links this class table to the base's
		// table, so members registered for the base stay reachable from Lua.
		L.BeginClass(typeof(UnityGameFramework.Runtime.SceneComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("SceneIsLoaded", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.SceneIsLoaded);
		L.RegFunction("GetLoadedSceneAssetNames", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.GetLoadedSceneAssetNames);
		L.RegFunction("SceneIsLoading", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.SceneIsLoading);
		L.RegFunction("GetLoadingSceneAssetNames", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.GetLoadingSceneAssetNames);
		L.RegFunction("SceneIsUnloading", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.SceneIsUnloading);
		L.RegFunction("GetUnloadingSceneAssetNames", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.GetUnloadingSceneAssetNames);
		L.RegFunction("LoadScene", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.LoadScene);
		L.RegFunction("UnloadScene", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.UnloadScene);
		L.RegFunction("GetSceneName", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.GetSceneName);
		// Lua's == on two component handles runs op_Equality rather than plain reference
		// comparison.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.op_Equality);
		// __tostring reuses ToLua's shared converter instead of a per-class callback.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// The setter is null, so MainCamera is read-only from Lua.
		L.RegVar("MainCamera", (LuaInterface.LuaCSFunction)UnityGameFramework_Runtime_SceneComponentWrap.get_MainCamera, null);
		// Registration calls between BeginClass and EndClass attach to this class, so EndClass
		// must come after the last RegFunction or RegVar.
		L.EndClass();
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SceneIsLoaded(System.IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required: the component and the asset name. A colon call such as
			// comp:SceneIsLoaded(name) supplies the component at index 1, while a dot call missing
			// it fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject rejects a value at index 1 that is not a SceneComponent, raising an
			// error that the catch below reports.
			UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
			string sceneAssetName = LuaInterface.ToLua.CheckString(L, 2);
			bool b = sceneComponent.SceneIsLoaded(sceneAssetName);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// One value, the boolean, was pushed, so the Lua call returns one result.
			result = 1;
		}
		catch (System.Exception e)
		{
			// The exception is turned into a Lua error, and that call's return value becomes this
			// callback's result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLoadedSceneAssetNames(System.IntPtr L)
	{
		int result;
		try
		{
			// Only self is expected, because the query takes no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
			string[] loadedSceneAssetNames = sceneComponent.GetLoadedSceneAssetNames();
			// The C# string array is converted into a Lua value as a single result.
			LuaInterface.ToLua.Push(L, loadedSceneAssetNames);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SceneIsLoading(System.IntPtr L)
	{
		int result;
		try
		{
			// Same shape as SceneIsLoaded: self plus one asset name.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
			string sceneAssetName = LuaInterface.ToLua.CheckString(L, 2);
			bool b = sceneComponent.SceneIsLoading(sceneAssetName);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLoadingSceneAssetNames(System.IntPtr L)
	{
		int result;
		try
		{
			// Only self is expected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
			string[] loadingSceneAssetNames = sceneComponent.GetLoadingSceneAssetNames();
			LuaInterface.ToLua.Push(L, loadingSceneAssetNames);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SceneIsUnloading(System.IntPtr L)
	{
		int result;
		try
		{
			// Self plus one asset name, as in the other state queries.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
			string sceneAssetName = LuaInterface.ToLua.CheckString(L, 2);
			bool b = sceneComponent.SceneIsUnloading(sceneAssetName);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetUnloadingSceneAssetNames(System.IntPtr L)
	{
		int result;
		try
		{
			// Only self is expected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
			string[] unloadingSceneAssetNames = sceneComponent.GetUnloadingSceneAssetNames();
			LuaInterface.ToLua.Push(L, unloadingSceneAssetNames);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadScene(System.IntPtr L)
	{
		int result;
		try
		{
			// The stack top counts every argument, including self, and the count chooses the
			// overload. For example, comp:LoadScene("a") gives 2, and comp:LoadScene("a", data)
			// gives 3.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
				string sceneAssetName = LuaInterface.ToLua.CheckString(L, 2);
				sceneComponent.LoadScene(sceneAssetName);
				// Nothing is pushed, so the Lua call returns no values.
				result = 0;
			}
			else if (num == 3)
			{
				UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
				string sceneAssetName = LuaInterface.ToLua.CheckString(L, 2);
				// ToVarObject takes the third argument without a type check, so any Lua value can
				// be passed as userData.
				object userData = LuaInterface.ToLua.ToVarObject(L, 3);
				sceneComponent.LoadScene(sceneAssetName, userData);
				result = 0;
			}
			else
			{
				// Any other count lands here. For example, comp:LoadScene() has a top of 1 and
				// raises this error.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.SceneComponent.LoadScene");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadScene(System.IntPtr L)
	{
		int result;
		try
		{
			// Dispatches on argument count just as LoadScene does: 2 for name only, 3 for name
			// plus userData.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
				string sceneAssetName = LuaInterface.ToLua.CheckString(L, 2);
				sceneComponent.UnloadScene(sceneAssetName);
				result = 0;
			}
			else if (num == 3)
			{
				UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.SceneComponent));
				string sceneAssetName = LuaInterface.ToLua.CheckString(L, 2);
				object userData = LuaInterface.ToLua.ToVarObject(L, 3);
				sceneComponent.UnloadScene(sceneAssetName, userData);
				result = 0;
			}
			else
			{
				// Covers calls with too few or too many arguments, such as a missing asset name.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.SceneComponent.UnloadScene");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSceneName(System.IntPtr L)
	{
		int result;
		try
		{
			// GetSceneName is static, so there is no self. It must be called with dot syntax, as
			// SceneComponent.GetSceneName(name). A colon call pushes 2 arguments and fails this
			// check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string sceneAssetName = LuaInterface.ToLua.CheckString(L, 1);
			string sceneName = UnityGameFramework.Runtime.SceneComponent.GetSceneName(sceneAssetName);
			// The computed scene name is pushed as a Lua string, giving one result.
			LuaInterface.LuaDLL.lua_pushstring(L, sceneName);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a Unity object fails the cast.
			// The cast exception is caught below and reported as a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, which treats a destroyed object as equal
			// to null, so a destroyed component compares equal to nil.
			bool b = lhs == rhs;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MainCamera(System.IntPtr L)
	{
		// o is declared outside the try block so that the catch block can pass it to the error
		// handler.
		object o = null;
		int result;
		try
		{
			// Unlike the method callbacks, the property getter reads self without a type check. If
			// self is nil, the cast yields null, and reading MainCamera throws.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.SceneComponent sceneComponent = (UnityGameFramework.Runtime.SceneComponent)o;
			UnityEngine.Camera mainCamera = sceneComponent.MainCamera;
			LuaInterface.ToLua.PushSealed<UnityEngine.Camera>(L, mainCamera);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The handler receives the target object and a nil-index message along with the
			// exception. This lets the Lua error say MainCamera was indexed on nil when self was
			// missing.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MainCamera on a nil value");
		}
		return result;
	}
}
