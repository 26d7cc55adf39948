/*
 * Exposes GameFramework.BaseEventArgs to Lua as a subclass of GameFrameworkEventArgs, with Id as
 * its only field.
 */
#pragma warning disable 414, 219
using System;
using LuaInterface;

public class GameFramework_BaseEventArgsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameFramework.BaseEventArgs), typeof(GameFramework.GameFrameworkEventArgs), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes Id readable from Lua but not assignable.
		L.RegVar("Id", get_Id, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameFramework.BaseEventArgs obj = (GameFramework.BaseEventArgs)o;
			int ret = obj.Id;
			// The int Id goes to Lua with lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
}
