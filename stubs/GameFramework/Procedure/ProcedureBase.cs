// Stand-in for Game Framework: ProcedureBase, a state of the procedure manager's FSM.
using GameFramework.Fsm;

namespace GameFramework.Procedure
{
    public abstract class ProcedureBase : FsmState<IProcedureManager>
    {
    }
}
