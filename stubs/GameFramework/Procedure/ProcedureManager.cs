// Stand-in for Game Framework: IProcedureManager and the procedure manager, which runs the procedures
// as the states of one FSM.
using GameFramework.Fsm;

namespace GameFramework.Procedure
{
    public interface IProcedureManager
    {
        void Initialize(params ProcedureBase[] procedures);

        void StartProcedure(string procedureName);

        void Update(float elapseSeconds, float realElapseSeconds);

        void Shutdown();
    }

    public sealed class ProcedureManager : IProcedureManager
    {
        Fsm<IProcedureManager> procedureFsm;

        public void Initialize(params ProcedureBase[] procedures)
        {
            procedureFsm = new Fsm<IProcedureManager>(procedures);
        }

        public void StartProcedure(string procedureName)
        {
            procedureFsm.ChangeState(procedureName);
        }

        public void Update(float elapseSeconds, float realElapseSeconds)
        {
            procedureFsm.Update(elapseSeconds, realElapseSeconds);
        }

        // Also reached when Initialize failed, with no FSM made.
        public void Shutdown()
        {
            if (procedureFsm != null)
            {
                Fsm<IProcedureManager> fsm = procedureFsm;
                procedureFsm = null;
                fsm.Shutdown();
            }
        }
    }
}
