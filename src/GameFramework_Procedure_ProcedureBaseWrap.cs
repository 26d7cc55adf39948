/// <summary>
/// Registers ProcedureBase with Lua as a subclass of FsmState over IProcedureManager, exposing
/// nothing but a __tostring metamethod that uses op_ToString.
/// </summary>
public class GameFramework_Procedure_ProcedureBaseWrap
{
	private static LuaInterface.LuaCSFunction _m___tostring_s__hotfix;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameFramework.Procedure.ProcedureBase), typeof(GameFramework.Fsm.FsmState<GameFramework.Procedure.IProcedureManager>), null);
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}
}
