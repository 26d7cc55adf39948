/// <summary>
/// Exposes InitResultEventArgs to Lua as a subclass of GameEventArgs, with a two-argument
/// constructor and four properties registered with null setters. EventId is read from the type
/// itself and needs no instance, while Id, Sender and Code read the instance at stack slot 1.
/// Integer results go out through lua_pushinteger and Sender through the generic ToLua.Push, and
/// every callback turns a managed exception into a Lua error rather than returning normally.
/// </summary>
public class GameFramework_SDK_InitResultEventArgsWrap
{
	private static LuaInterface.LuaCSFunction _m_ctor_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_get_EventId_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_get_Id_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_get_Sender_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_get_Code_s__hotfix;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameFramework.SDK.InitResultEventArgs), typeof(GameFramework.Event.GameEventArgs), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameFramework_SDK_InitResultEventArgs));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("EventId", new LuaInterface.LuaCSFunction(get_EventId), null);
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), null);
		L.RegVar("Sender", new LuaInterface.LuaCSFunction(get_Sender), null);
		L.RegVar("Code", new LuaInterface.LuaCSFunction(get_Code), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGameFramework_SDK_InitResultEventArgs(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				// Slot 1 becomes the sender as any Lua value through ToVarObject; slot 2 must be a
				// number and is truncated to int, so 2.7 becomes 2.
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				GameFramework.SDK.InitResultEventArgs obj = new GameFramework.SDK.InitResultEventArgs(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// Any argument count other than two raises this Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.SDK.InitResultEventArgs.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EventId(System.IntPtr L)
	{
		try
		{
			// EventId is static, so the stack is not read and the same number comes back whether
			// or not an instance was passed.
			LuaInterface.LuaDLL.lua_pushinteger(L, GameFramework.SDK.InitResultEventArgs.EventId);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Id(System.IntPtr L)
	{
		object o = null;
		try
		{
			// A nil or wrongly typed value at slot 1 throws during the cast or the property read,
			// and the catch reports it with o and the property name.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.SDK.InitResultEventArgs obj = (GameFramework.SDK.InitResultEventArgs)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Sender(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.SDK.InitResultEventArgs obj = (GameFramework.SDK.InitResultEventArgs)o;
			// Sender is pushed through the generic Push because its declared type is object and
			// may hold any value the constructor was given.
			object ret = obj.Sender;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Sender on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Code(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Same pattern as Id: read slot 1, cast, and push the integer Code as one result.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameFramework.SDK.InitResultEventArgs obj = (GameFramework.SDK.InitResultEventArgs)o;
			int ret = obj.Code;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Code on a nil value");
		}
	}
}
