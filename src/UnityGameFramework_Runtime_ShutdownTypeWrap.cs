/// <summary>
/// Exposes the ShutdownType enum to Lua. Register builds an enum table with None, Restart and Quit
/// getters and an IntToEnum converter, then installs the check and push hooks used whenever this
/// enum crosses between C# and Lua. Each callback pushes one boxed enum value and returns 1, the
/// number of results left on the Lua stack.
/// </summary>
public class UnityGameFramework_Runtime_ShutdownTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityGameFramework.Runtime.ShutdownType));
		// Passing null as the setter registers only a getter for each member.
		L.RegVar("None", get_None, null);
		L.RegVar("Restart", get_Restart, null);
		L.RegVar("Quit", get_Quit, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<UnityGameFramework.Runtime.ShutdownType>.Check = CheckType;
		LuaInterface.StackTraits<UnityGameFramework.Runtime.ShutdownType>.Push = Push;
	}

	static void Push(System.IntPtr L, UnityGameFramework.Runtime.ShutdownType arg)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
	}

	static System.Boolean CheckType(System.IntPtr L, System.Int32 pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityGameFramework.Runtime.ShutdownType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static System.Int32 get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UnityGameFramework.Runtime.ShutdownType.None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static System.Int32 get_Restart(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UnityGameFramework.Runtime.ShutdownType.Restart);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static System.Int32 get_Quit(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UnityGameFramework.Runtime.ShutdownType.Quit);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static System.Int32 IntToEnum(System.IntPtr L)
	{
		// The Lua number is a double, so the cast truncates toward zero: 2.7 becomes 2.
		System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// Any int converts, including values with no named member.
		UnityGameFramework.Runtime.ShutdownType o = (UnityGameFramework.Runtime.ShutdownType)arg0;
		LuaInterface.ToLua.Push(L, (System.Enum)o);
		return 1;
	}
}
