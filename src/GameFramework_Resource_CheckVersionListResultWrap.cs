/// <summary>
/// Exposes the CheckVersionListResult enum to Lua as a table of constants plus an IntToEnum
/// converter. Register also installs CheckType and Push into the TypeTraits and StackTraits slots
/// for this enum, so generic marshalling code tests and pushes values of this enum through these
/// two helpers.
/// </summary>
public class GameFramework_Resource_CheckVersionListResultWrap
{
	private static LuaInterface.LuaCSFunction _m_get_Updated_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_get_NeedUpdate_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_IntToEnum_s__hotfix;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(GameFramework.Resource.CheckVersionListResult));
		L.RegVar("Updated", new LuaInterface.LuaCSFunction(get_Updated), null);
		L.RegVar("NeedUpdate", new LuaInterface.LuaCSFunction(get_NeedUpdate), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.EndEnum();
		LuaInterface.TypeTraits<GameFramework.Resource.CheckVersionListResult>.Check = new System.Func<System.IntPtr, int, bool>(CheckType);
		LuaInterface.StackTraits<GameFramework.Resource.CheckVersionListResult>.Push = new System.Action<System.IntPtr, GameFramework.Resource.CheckVersionListResult>(Push);
	}

	static void Push(System.IntPtr L, GameFramework.Resource.CheckVersionListResult arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(GameFramework.Resource.CheckVersionListResult), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Updated(System.IntPtr L)
	{
		// Each constant getter ignores the stack, pushes one fixed enum value and reports one
		// result.
		LuaInterface.ToLua.Push(L, GameFramework.Resource.CheckVersionListResult.Updated);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NeedUpdate(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GameFramework.Resource.CheckVersionListResult.NeedUpdate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The value at slot 1 is read with lua_tonumber, so a non-number reads as 0, and the cast
		// to int truncates, so 1.9 becomes 1; the enum cast that follows accepts any int,
		// including values that match no named member.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		GameFramework.Resource.CheckVersionListResult o = (GameFramework.Resource.CheckVersionListResult)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
