/// <summary>
/// Exposes ProcedureLuaAdapter to Lua as a subclass of ProcedureBase, so scripts can construct one
/// from a module name and switch procedures through it. Register opens the class, binds New,
/// ChangeState and __tostring, then closes it; the bindings sit between BeginClass and EndClass so
/// they land in this class's table. Both callbacks read their arguments straight off the Lua stack
/// and turn any managed exception into a Lua error through toluaL_exception.
/// </summary>
public class GameFramework_Procedure_ProcedureLuaAdapterWrap
{
	private static LuaInterface.LuaCSFunction _m_Get_s__hotfix;

	private static LuaInterface.LuaCSFunction _m_GetWithProcedureType_s__hotfix;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameFramework.Procedure.ProcedureLuaAdapter), typeof(GameFramework.Procedure.ProcedureBase), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameFramework_Procedure_ProcedureLuaAdapter));
		L.RegFunction("ChangeState", new LuaInterface.LuaCSFunction(ChangeState));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGameFramework_Procedure_ProcedureLuaAdapter(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Exactly one argument, the Lua module name, is accepted; any other count raises a Lua
			// error.
			if (count == 1)
			{
				string luaModuleName = LuaInterface.ToLua.CheckString(L, 1);
				GameFramework.Procedure.ProcedureLuaAdapter obj = new GameFramework.Procedure.ProcedureLuaAdapter(luaModuleName);
				// Pushes the new adapter and returns 1, the number of results left on the Lua
				// stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Procedure.ProcedureLuaAdapter.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeState(System.IntPtr L)
	{
		try
		{
			// Three arguments are required: the adapter itself at slot 1 as the method-call
			// receiver, the FSM owner at slot 2 and the procedure name at slot 3; any other count
			// raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameFramework.Procedure.ProcedureLuaAdapter obj = LuaInterface.ToLua.CheckObject<GameFramework.Procedure.ProcedureLuaAdapter>(L, 1);
			GameFramework.Fsm.IFsm<GameFramework.Procedure.IProcedureManager> procedureOwner = LuaInterface.ToLua.CheckObject<GameFramework.Fsm.IFsm<GameFramework.Procedure.IProcedureManager>>(L, 2);
			string procedureName = LuaInterface.ToLua.CheckString(L, 3);
			obj.ChangeState(procedureOwner, procedureName);
			// Returns 0 because ChangeState hands no value back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
