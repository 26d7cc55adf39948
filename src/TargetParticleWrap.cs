/*
 * Exposes the TargetParticle component to Lua scripts through ToLua: Register declares a Lua class
 * whose base is MonoBehaviour and binds one method, equality and string conversion, and four
 * properties to the static callbacks below. Each callback reads its arguments from the Lua stack,
 * with the instance in slot 1, then acts on the component. Its return value is the number of
 * results it pushed. Any exception is passed to toluaL_exception, so it never crosses back into
 * Lua unhandled.
 */
using System;
using UnityEngine;


public class TargetParticleWrap
{
	static public void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass attaches to this class, so
		// EndClass must come after the last registration.
		L.BeginClass(typeof(TargetParticle), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("setTarget", setTarget);
		// Binding the __eq metamethod makes Lua's == operator on two wrapped objects call
		// op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter: reading obj.delay in Lua calls get_delay, and
		// assigning it calls set_delay.
		L.RegVar("delay", get_delay, set_delay);
		L.RegVar("life", get_life, set_life);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("target", get_target, set_target);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setTarget(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the instance, as a colon call supplies it,
			// and a Vector3.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TargetParticle obj = (TargetParticle)LuaInterface.ToLua.CheckObject<TargetParticle>(L, 1);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.setTarget(arg0);
			// Nothing was pushed, so zero results are returned.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object, so the comparison uses Unity's overloaded
			// == rather than plain reference equality.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		// o is declared before the try block so the catch block can pass whatever was read,
		// possibly null, to toluaL_exception with the nil-index message.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A wrong type in slot 1 makes this cast throw, and a null instance throws on the
			// field read. Both cases end in the catch block.
			TargetParticle obj = (TargetParticle)o;
			float ret = obj.delay;
			// The float is pushed as a single Lua number, hence the return value of 1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_life(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TargetParticle obj = (TargetParticle)o;
			float ret = obj.life;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index life on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_speed(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TargetParticle obj = (TargetParticle)o;
			float ret = obj.speed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TargetParticle obj = (TargetParticle)o;
			UnityEngine.Vector3 ret = obj.target;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TargetParticle obj = (TargetParticle)o;
			// luaL_checknumber rejects a non-number in slot 2. The double it returns is narrowed
			// to float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.delay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_life(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TargetParticle obj = (TargetParticle)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.life = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index life on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_speed(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TargetParticle obj = (TargetParticle)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TargetParticle obj = (TargetParticle)o;
			// Unlike the setTarget callback, this setter does no argument-count check and assigns
			// the target member directly instead of calling the method.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}
}
