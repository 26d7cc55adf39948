/*
 * Exposes TimerComponent's timer functions to Lua through ToLua. Each callback treats stack slot 1
 * as the component instance, so Lua calls them with colon syntax. AddTimer returns a 64-bit timer
 * id, and RemoveTimer accepts that id back. The class also registers equality, string conversion
 * and a read-only TimerEventId property. C# exceptions in each callback become Lua errors.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_TimerComponentWrap
{
	/// <summary>
	/// Registers GameFrameworkComponent as the base type. TimerEventId gets a getter and a null
	/// setter, so Lua can read it but not assign it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.TimerComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("AddTimer", new LuaCSFunction(UnityGameFramework_Runtime_TimerComponentWrap.AddTimer));
		L.RegFunction("RemoveTimer", new LuaCSFunction(UnityGameFramework_Runtime_TimerComponentWrap.RemoveTimer));
		L.RegFunction("__eq", new LuaCSFunction(UnityGameFramework_Runtime_TimerComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("TimerEventId", new LuaCSFunction(UnityGameFramework_Runtime_TimerComponentWrap.get_TimerEventId), null);
		L.EndClass();
	}

	/// <summary>
	/// Chooses the overload by total stack size, self included. Three values give delay and repeat,
	/// four add a TimerTrigger delegate, and five add an argument of any type. The uint casts
	/// truncate fractions, so 2.5 becomes 2. The returned ulong id is pushed as an unsigned 64-bit
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddTimer(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				UnityGameFramework.Runtime.TimerComponent timerComponent = (UnityGameFramework.Runtime.TimerComponent)ToLua.CheckObject<UnityGameFramework.Runtime.TimerComponent>(L, 1);
				uint delayTime = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint repeat = (uint)LuaDLL.luaL_checknumber(L, 3);
				ulong timerId = timerComponent.AddTimer(delayTime, repeat);
				LuaDLL.tolua_pushuint64(L, timerId);
				result = 1;
			}
			else if (num == 4)
			{
				UnityGameFramework.Runtime.TimerComponent timerComponent = (UnityGameFramework.Runtime.TimerComponent)ToLua.CheckObject<UnityGameFramework.Runtime.TimerComponent>(L, 1);
				uint delayTime = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint repeat = (uint)LuaDLL.luaL_checknumber(L, 3);
				GameFramework.Timer.TimerTrigger trigger = (GameFramework.Timer.TimerTrigger)ToLua.CheckDelegate<GameFramework.Timer.TimerTrigger>(L, 4);
				ulong timerId = timerComponent.AddTimer(delayTime, repeat, trigger);
				LuaDLL.tolua_pushuint64(L, timerId);
				result = 1;
			}
			else if (num == 5)
			{
				UnityGameFramework.Runtime.TimerComponent timerComponent = (UnityGameFramework.Runtime.TimerComponent)ToLua.CheckObject<UnityGameFramework.Runtime.TimerComponent>(L, 1);
				uint delayTime = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint repeat = (uint)LuaDLL.luaL_checknumber(L, 3);
				GameFramework.Timer.TimerTrigger trigger = (GameFramework.Timer.TimerTrigger)ToLua.CheckDelegate<GameFramework.Timer.TimerTrigger>(L, 4);
				// ToVarObject accepts any Lua value, so the extra argument is passed on without a
				// type check.
				object arg = ToLua.ToVarObject(L, 5);
				ulong timerId = timerComponent.AddTimer(delayTime, repeat, trigger, arg);
				LuaDLL.tolua_pushuint64(L, timerId);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.TimerComponent.AddTimer");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads the id with tolua_checkuint64, so the 64-bit value that AddTimer pushed can be passed
	/// straight back without losing precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveTimer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.TimerComponent timerComponent = (UnityGameFramework.Runtime.TimerComponent)ToLua.CheckObject<UnityGameFramework.Runtime.TimerComponent>(L, 1);
			ulong timerId = LuaDLL.tolua_checkuint64(L, 2);
			timerComponent.RemoveTimer(timerId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Casts both operands to UnityEngine.Object so the comparison uses Unity's overloaded ==. If
	/// either operand is not a UnityEngine.Object, the cast throws and the catch turns it into a
	/// Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TimerEventId(IntPtr L)
	{
		int result;
		// Declared before the try so the catch can hand the object to toluaL_exception, which then
		// reports the nil-index message when self was nil.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.TimerComponent timerComponent = (UnityGameFramework.Runtime.TimerComponent)obj;
			int timerEventId = timerComponent.TimerEventId;
			LuaDLL.lua_pushinteger(L, timerEventId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TimerEventId on a nil value");
		}
		return result;
	}
}
