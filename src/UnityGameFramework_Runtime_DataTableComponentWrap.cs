/// <summary>
/// Exposes a DataTableComponent to Lua through tolua, registering it under GameFrameworkComponent
/// with six table-management methods, equality, string conversion and a read-only Count. Overloads
/// are resolved when each call happens. Each callback counts the values on the Lua stack, including
/// the component at index 1, and picks the C# overload with that many arguments. When two overloads
/// share a count, it also looks at the Lua type of the last argument. Table types arrive from Lua
/// as System.Type values read by CheckMonoType, and names and other text arrive as strings. A count
/// that matches no overload ends in luaL_throw, and an exception from the C# side is turned into a
/// Lua error.
/// </summary>
public class UnityGameFramework_Runtime_DataTableComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.DataTableComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent));
		L.RegFunction("LoadDataTable", LoadDataTable);
		L.RegFunction("HasDataTable", HasDataTable);
		L.RegFunction("GetDataTable", GetDataTable);
		L.RegFunction("GetAllDataTables", GetAllDataTables);
		L.RegFunction("CreateDataTable", CreateDataTable);
		L.RegFunction("DestroyDataTable", DestroyDataTable);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Count has no setter, so Lua can only read it.
		L.RegVar("Count", get_Count, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadDataTable(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values passed, self included; for example
			// component:LoadDataTable(T, "a", "b") leaves 4 values and takes the first branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Branch order matters for five values: the string test comes before the object test
			// because CheckTypes<object> would also accept a string. A string fifth argument
			// therefore reaches the string overload, and any other value, such as a table, reaches
			// the object overload.
			if (count == 4)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				obj.LoadDataTable(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<string>(L, 5))
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				// Index 5 was already confirmed as a string by the branch test, so the unchecked
				// ToString read is enough here.
				string arg3 = LuaInterface.ToLua.ToString(L, 5);
				obj.LoadDataTable(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<object>(L, 5))
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				// ToVarObject converts whatever Lua value sits at index 5 into a C# object for the
				// object overload.
				object arg3 = LuaInterface.ToLua.ToVarObject(L, 5);
				obj.LoadDataTable(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				// With six values only one overload fits, so index 5 must be a string and index 6
				// is taken as any value.
				string arg3 = LuaInterface.ToLua.CheckString(L, 5);
				object arg4 = LuaInterface.ToLua.ToVarObject(L, 6);
				obj.LoadDataTable(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Any other count, such as 3 or 7, raises a Lua error naming the method rather
				// than guessing an overload.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.DataTableComponent.LoadDataTable");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HasDataTable(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two values mean a type alone, and three add a name string at index 3; GetDataTable
			// and DestroyDataTable dispatch the same way.
			if (count == 2)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				bool o = obj.HasDataTable(arg0);
				// The C# bool is pushed as a Lua boolean, giving one result.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				bool o = obj.HasDataTable(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.DataTableComponent.HasDataTable");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetDataTable(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				GameFramework.DataTable.DataTableBase o = obj.GetDataTable(arg0);
				// The returned table goes through the general PushObject path.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				GameFramework.DataTable.DataTableBase o = obj.GetDataTable(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.DataTableComponent.GetDataTable");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllDataTables(System.IntPtr L)
	{
		try
		{
			// Only the component is accepted; any extra argument makes CheckArgsCount raise a Lua
			// error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
			GameFramework.DataTable.DataTableBase[] o = obj.GetAllDataTables();
			// The array reaches Lua as a table.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateDataTable(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CreateDataTable takes one more string than the lookups: three values select the
			// two-argument overload and four select the three-argument one.
			if (count == 3)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				GameFramework.DataTable.DataTableBase o = obj.CreateDataTable(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				GameFramework.DataTable.DataTableBase o = obj.CreateDataTable(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.DataTableComponent.CreateDataTable");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DestroyDataTable(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				// The C# bool result is passed back to Lua as a boolean.
				bool o = obj.DestroyDataTable(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityGameFramework.Runtime.DataTableComponent obj = (UnityGameFramework.Runtime.DataTableComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.DataTableComponent));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				bool o = obj.DestroyDataTable(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.DataTableComponent.DestroyDataTable");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Same comparison as in ConfigComponent's wrapper: Unity's overloaded == treats a
			// destroyed object as equal to null, and a non-Object operand fails the cast and
			// becomes a Lua error.
			bool o = obj == arg0;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// The component is read without a type check, so a wrong type fails the cast; obj sits
			// outside the try so the catch can report it with the nil-index message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.DataTableComponent o = (UnityGameFramework.Runtime.DataTableComponent)obj;
			int ret = o.Count;
			// Count is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
	}
}
