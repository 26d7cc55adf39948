/*
 * Exposes a LuaComponent's script-running operations to Lua. Register declares the class under its
 * GameFrameworkComponent base and binds each Lua-visible name to one static callback here. Each
 * callback reads its arguments from the Lua stack, starting with the component itself at index 1,
 * and forwards them to the matching LuaComponent method. It then pushes any result and returns how
 * many values it pushed. Every callback wraps its body in try/catch, so a C# exception goes to
 * toluaL_exception and surfaces as a Lua error instead of crossing the native boundary.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_LuaComponentWrap
{
	public UnityGameFramework_Runtime_LuaComponentWrap()
	{
	}

	/// <summary>
	/// Lua code sees only the names bound here, so renaming one breaks scripts that use the old
	/// name. The base type passed to BeginClass links this class to its parent's registration.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.LuaComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("Initialization", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaComponentWrap.Initialization));
		L.RegFunction("DoFile", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaComponentWrap.DoFile));
		L.RegFunction("CallFunction", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaComponentWrap.CallFunction));
		L.RegFunction("LuaGC", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaComponentWrap.LuaGC));
		L.RegFunction("CallMethod", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaComponentWrap.CallMethod));
		L.RegFunction("GetFunction", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaComponentWrap.GetFunction));
		L.RegFunction("DoString", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaComponentWrap.DoString));
		// __eq makes Lua's == on two wrapped components go through op_Equality below instead of a
		// raw userdata comparison.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UnityGameFramework_Runtime_LuaComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Initialization(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.LuaComponent luaComponent = (UnityGameFramework.Runtime.LuaComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.LuaComponent>(L, 1);
			luaComponent.Initialization();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DoFile(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two values are allowed: the component and a file name. CheckString raises a
			// Lua error for a non-string second argument, and nothing is returned to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.LuaComponent luaComponent = (UnityGameFramework.Runtime.LuaComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.LuaComponent>(L, 1);
			string fileName = LuaInterface.ToLua.CheckString(L, 2);
			luaComponent.DoFile(fileName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CallFunction(IntPtr L)
	{
		int result;
		try
		{
			// There is no fixed count here, so any number of extra arguments is accepted. For
			// example, component:CallFunction("f", a, b, c) gives a top of 5, and ToParamsObject
			// reads 5 - 2 = 3 values starting at index 3. With no extras the count is 0.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			UnityGameFramework.Runtime.LuaComponent luaComponent = (UnityGameFramework.Runtime.LuaComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.LuaComponent>(L, 1);
			string funcName = LuaInterface.ToLua.CheckString(L, 2);
			object[] args = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			object[] returns = luaComponent.CallFunction(funcName, args);
			// The returned array is pushed as a single Lua value, hence a result of 1.
			LuaInterface.ToLua.Push(L, returns);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaGC(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.LuaComponent luaComponent = (UnityGameFramework.Runtime.LuaComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.LuaComponent>(L, 1);
			luaComponent.LuaGC();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CallMethod(IntPtr L)
	{
		int result;
		try
		{
			// This uses the same variadic scheme, shifted by one for the table name: a top of 6
			// yields 6 - 3 = 3 arguments starting at index 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			UnityGameFramework.Runtime.LuaComponent luaComponent = (UnityGameFramework.Runtime.LuaComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.LuaComponent>(L, 1);
			string tableName = LuaInterface.ToLua.CheckString(L, 2);
			string methodName = LuaInterface.ToLua.CheckString(L, 3);
			object[] args = LuaInterface.ToLua.ToParamsObject(L, 4, count - 3);
			object[] returns = luaComponent.CallMethod(tableName, methodName, args);
			LuaInterface.ToLua.Push(L, returns);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFunction(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.LuaComponent luaComponent = (UnityGameFramework.Runtime.LuaComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.LuaComponent>(L, 1);
			string funcName = LuaInterface.ToLua.CheckString(L, 2);
			// The LuaFunction the component resolves for funcName is pushed as the single return
			// value.
			LuaInterface.LuaFunction o = luaComponent.GetFunction(funcName);
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DoString(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.LuaComponent luaComponent = (UnityGameFramework.Runtime.LuaComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.LuaComponent>(L, 1);
			string chunk = LuaInterface.ToLua.CheckString(L, 2);
			// The LuaTable produced by running the chunk is pushed as the one return value.
			LuaInterface.LuaTable o = luaComponent.DoString(chunk);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so comparing with a non-Unity value
			// throws InvalidCastException, which the catch turns into a Lua error. Unity's
			// overloaded == is used, so a destroyed object compares equal to null.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
}
