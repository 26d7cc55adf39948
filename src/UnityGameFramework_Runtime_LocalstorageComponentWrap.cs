/*
 * Exposes LocalstorageComponent's database operations to Lua. The component takes a file path, SQL
 * strings, table names, where-clause strings and Lua tables of column data. Each binding checks
 * the exact argument count, fetches the component at index 1 with the generic CheckObject, and
 * reads the remaining arguments in order. It then forwards them and pushes the result. Open and
 * Close return nothing to Lua, SelectData returns a LuaTable, and the other three operations
 * return an int.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_LocalstorageComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.LocalstorageComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		// The names registered here are the ones Lua scripts call, and each maps to the static
		// callback of the same name.
		L.RegFunction("Open", Open);
		L.RegFunction("Close", Close);
		L.RegFunction("ExecuteQuery", ExecuteQuery);
		L.RegFunction("SelectData", SelectData);
		L.RegFunction("InsertData", InsertData);
		L.RegFunction("UpdateData", UpdateData);
		L.RegFunction("DeleteData", DeleteData);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Open(IntPtr L)
	{
		try
		{
			// Two values are required: the component and the database file path, which is passed
			// on as given.
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.LocalstorageComponent obj = (UnityGameFramework.Runtime.LocalstorageComponent)ToLua.CheckObject<UnityGameFramework.Runtime.LocalstorageComponent>(L, 1);
			string dbfilepath = ToLua.CheckString(L, 2);
			obj.Open(dbfilepath);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			// Close takes only the component itself.
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.LocalstorageComponent obj = (UnityGameFramework.Runtime.LocalstorageComponent)ToLua.CheckObject<UnityGameFramework.Runtime.LocalstorageComponent>(L, 1);
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExecuteQuery(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.LocalstorageComponent obj = (UnityGameFramework.Runtime.LocalstorageComponent)ToLua.CheckObject<UnityGameFramework.Runtime.LocalstorageComponent>(L, 1);
			string sqlString = ToLua.CheckString(L, 2);
			// The SQL text is forwarded as is, and the int result is pushed as a Lua integer.
			int result = obj.ExecuteQuery(sqlString);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SelectData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.LocalstorageComponent obj = (UnityGameFramework.Runtime.LocalstorageComponent)ToLua.CheckObject<UnityGameFramework.Runtime.LocalstorageComponent>(L, 1);
			string sqlString = ToLua.CheckString(L, 2);
			// The component builds the LuaTable itself, and it is pushed back as is.
			LuaTable result = obj.SelectData(sqlString);
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InsertData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.LocalstorageComponent obj = (UnityGameFramework.Runtime.LocalstorageComponent)ToLua.CheckObject<UnityGameFramework.Runtime.LocalstorageComponent>(L, 1);
			string tableName = ToLua.CheckString(L, 2);
			// CheckLuaTable raises unless argument 3 is a table. The column table is forwarded
			// without inspection here.
			LuaTable dataColumns = ToLua.CheckLuaTable(L, 3);
			int result = obj.InsertData(tableName, dataColumns);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateData(IntPtr L)
	{
		try
		{
			// Four values are required: the component, the table name, the where-clause string and
			// the column table.
			ToLua.CheckArgsCount(L, 4);
			UnityGameFramework.Runtime.LocalstorageComponent obj = (UnityGameFramework.Runtime.LocalstorageComponent)ToLua.CheckObject<UnityGameFramework.Runtime.LocalstorageComponent>(L, 1);
			string tableName = ToLua.CheckString(L, 2);
			string whereArgsString = ToLua.CheckString(L, 3);
			LuaTable dataColumns = ToLua.CheckLuaTable(L, 4);
			int result = obj.UpdateData(tableName, whereArgsString, dataColumns);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.LocalstorageComponent obj = (UnityGameFramework.Runtime.LocalstorageComponent)ToLua.CheckObject<UnityGameFramework.Runtime.LocalstorageComponent>(L, 1);
			string tableName = ToLua.CheckString(L, 2);
			// The where-clause string is passed to DeleteData exactly as Lua supplied it.
			string whereArgsString = ToLua.CheckString(L, 3);
			int result = obj.DeleteData(tableName, whereArgsString);
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Same comparison as the other wrappers: Unity's == applies, so a destroyed component
			// equals nil.
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool result = left == right;
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
