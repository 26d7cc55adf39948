/// <summary>
/// Lets Lua build LoadAssetCallbacks objects from one to four delegates and read back each of the
/// four callbacks an instance holds. Register binds New, __tostring and four properties whose
/// setters are null, so Lua can only read them. New picks a constructor overload from the argument
/// count and, for two or three arguments, from a type test on the last argument, then pushes the
/// result with PushSealed. Each getter expects the instance at stack slot 1 and reports a failure
/// together with the value read and a nil-index message.
/// </summary>
public class GameFramework_Resource_LoadAssetCallbacksWrap
{
	private static LuaInterface.LuaCSFunction _m_ctor_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_get_LoadAssetSuccessCallback_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_get_LoadAssetFailureCallback_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_get_LoadAssetUpdateCallback_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_get_LoadAssetDependencyAssetCallback_s__hotfix;

	private static LuaInterface.LuaCSFunction _m___tostring_s__hotfix;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameFramework.Resource.LoadAssetCallbacks), typeof(object), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameFramework_Resource_LoadAssetCallbacks));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("LoadAssetSuccessCallback", new LuaInterface.LuaCSFunction(get_LoadAssetSuccessCallback), null);
		L.RegVar("LoadAssetFailureCallback", new LuaInterface.LuaCSFunction(get_LoadAssetFailureCallback), null);
		L.RegVar("LoadAssetUpdateCallback", new LuaInterface.LuaCSFunction(get_LoadAssetUpdateCallback), null);
		L.RegVar("LoadAssetDependencyAssetCallback", new LuaInterface.LuaCSFunction(get_LoadAssetDependencyAssetCallback), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGameFramework_Resource_LoadAssetCallbacks(System.IntPtr L)
	{
		try
		{
			// Slot 1 is always converted as the success callback; the argument count and the type
			// of the last argument decide which of the six overloads receives the rest.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				GameFramework.Resource.LoadAssetSuccessCallback arg0 = (GameFramework.Resource.LoadAssetSuccessCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetSuccessCallback>(L, 1);
				GameFramework.Resource.LoadAssetCallbacks obj = new GameFramework.Resource.LoadAssetCallbacks(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<GameFramework.Resource.LoadAssetDependencyAssetCallback>(L, 2))
			{
				// Two arguments: slot 2 is tested as a dependency-asset callback first, then as an
				// update callback, then as a failure callback; the first branch whose check passes
				// wins, so reordering these branches changes which overload a value that passes
				// several checks reaches.
				GameFramework.Resource.LoadAssetSuccessCallback arg0 = (GameFramework.Resource.LoadAssetSuccessCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetSuccessCallback>(L, 1);
				// After CheckTypes has accepted slot 2, the value is fetched with ToObject and
				// cast directly, without the CheckDelegate conversion used for slot 1.
				GameFramework.Resource.LoadAssetDependencyAssetCallback arg1 = (GameFramework.Resource.LoadAssetDependencyAssetCallback)LuaInterface.ToLua.ToObject(L, 2);
				GameFramework.Resource.LoadAssetCallbacks obj = new GameFramework.Resource.LoadAssetCallbacks(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<GameFramework.Resource.LoadAssetUpdateCallback>(L, 2))
			{
				GameFramework.Resource.LoadAssetSuccessCallback arg0 = (GameFramework.Resource.LoadAssetSuccessCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetSuccessCallback>(L, 1);
				GameFramework.Resource.LoadAssetUpdateCallback arg1 = (GameFramework.Resource.LoadAssetUpdateCallback)LuaInterface.ToLua.ToObject(L, 2);
				GameFramework.Resource.LoadAssetCallbacks obj = new GameFramework.Resource.LoadAssetCallbacks(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<GameFramework.Resource.LoadAssetFailureCallback>(L, 2))
			{
				GameFramework.Resource.LoadAssetSuccessCallback arg0 = (GameFramework.Resource.LoadAssetSuccessCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetSuccessCallback>(L, 1);
				GameFramework.Resource.LoadAssetFailureCallback arg1 = (GameFramework.Resource.LoadAssetFailureCallback)LuaInterface.ToLua.ToObject(L, 2);
				GameFramework.Resource.LoadAssetCallbacks obj = new GameFramework.Resource.LoadAssetCallbacks(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<GameFramework.Resource.LoadAssetDependencyAssetCallback>(L, 3))
			{
				// Three arguments: slot 2 must convert to a failure callback, and slot 3 is tested
				// as a dependency-asset callback before it is tested as an update callback.
				GameFramework.Resource.LoadAssetSuccessCallback arg0 = (GameFramework.Resource.LoadAssetSuccessCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetSuccessCallback>(L, 1);
				GameFramework.Resource.LoadAssetFailureCallback arg1 = (GameFramework.Resource.LoadAssetFailureCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetFailureCallback>(L, 2);
				GameFramework.Resource.LoadAssetDependencyAssetCallback arg2 = (GameFramework.Resource.LoadAssetDependencyAssetCallback)LuaInterface.ToLua.ToObject(L, 3);
				GameFramework.Resource.LoadAssetCallbacks obj = new GameFramework.Resource.LoadAssetCallbacks(arg0, arg1, arg2);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<GameFramework.Resource.LoadAssetUpdateCallback>(L, 3))
			{
				GameFramework.Resource.LoadAssetSuccessCallback arg0 = (GameFramework.Resource.LoadAssetSuccessCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetSuccessCallback>(L, 1);
				GameFramework.Resource.LoadAssetFailureCallback arg1 = (GameFramework.Resource.LoadAssetFailureCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetFailureCallback>(L, 2);
				GameFramework.Resource.LoadAssetUpdateCallback arg2 = (GameFramework.Resource.LoadAssetUpdateCallback)LuaInterface.ToLua.ToObject(L, 3);
				GameFramework.Resource.LoadAssetCallbacks obj = new GameFramework.Resource.LoadAssetCallbacks(arg0, arg1, arg2);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				// Four arguments skip any type test and convert every slot with CheckDelegate, in
				// the order success, failure, update, dependency-asset.
				GameFramework.Resource.LoadAssetSuccessCallback arg0 = (GameFramework.Resource.LoadAssetSuccessCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetSuccessCallback>(L, 1);
				GameFramework.Resource.LoadAssetFailureCallback arg1 = (GameFramework.Resource.LoadAssetFailureCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetFailureCallback>(L, 2);
				GameFramework.Resource.LoadAssetUpdateCallback arg2 = (GameFramework.Resource.LoadAssetUpdateCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetUpdateCallback>(L, 3);
				GameFramework.Resource.LoadAssetDependencyAssetCallback arg3 = (GameFramework.Resource.LoadAssetDependencyAssetCallback)LuaInterface.ToLua.CheckDelegate<GameFramework.Resource.LoadAssetDependencyAssetCallback>(L, 4);
				GameFramework.Resource.LoadAssetCallbacks obj = new GameFramework.Resource.LoadAssetCallbacks(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			// Reached for zero or more than four arguments, and for two or three when none of the
			// type tests on the last argument passed.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Resource.LoadAssetCallbacks.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LoadAssetSuccessCallback(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read, possibly null, to
		// toluaL_exception along with the nil-index message.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil at slot 1 leaves obj null, so the property read throws and control lands in
			// the catch; a value of another type fails the cast and ends up there the same way.
			GameFramework.Resource.LoadAssetCallbacks obj = (GameFramework.Resource.LoadAssetCallbacks)o;
			GameFramework.Resource.LoadAssetSuccessCallback ret = obj.LoadAssetSuccessCallback;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadAssetSuccessCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LoadAssetFailureCallback(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Same pattern as the success getter: read slot 1, cast, then push the stored failure
			// callback as one result.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Resource.LoadAssetCallbacks obj = (GameFramework.Resource.LoadAssetCallbacks)o;
			GameFramework.Resource.LoadAssetFailureCallback ret = obj.LoadAssetFailureCallback;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadAssetFailureCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LoadAssetUpdateCallback(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Same pattern again, here pushing the stored update callback.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Resource.LoadAssetCallbacks obj = (GameFramework.Resource.LoadAssetCallbacks)o;
			GameFramework.Resource.LoadAssetUpdateCallback ret = obj.LoadAssetUpdateCallback;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadAssetUpdateCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LoadAssetDependencyAssetCallback(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Same pattern again, here pushing the stored dependency-asset callback.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.Resource.LoadAssetCallbacks obj = (GameFramework.Resource.LoadAssetCallbacks)o;
			GameFramework.Resource.LoadAssetDependencyAssetCallback ret = obj.LoadAssetDependencyAssetCallback;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadAssetDependencyAssetCallback on a nil value");
		}
	}
}
