// Stand-in for Game Framework: FsmState<T>, a state with its lifecycle hooks, known by its name, that
// changes the machine to another state by name.
namespace GameFramework.Fsm
{
    public abstract class FsmState<T> where T : class
    {
        public string StateName { get; protected set; }

        protected internal virtual void OnInit(IFsm<T> fsm)
        {
        }

        protected internal virtual void OnEnter(IFsm<T> fsm)
        {
        }

        protected internal virtual void OnUpdate(IFsm<T> fsm, float elapseSeconds, float realElapseSeconds)
        {
        }

        protected internal virtual void OnLeave(IFsm<T> fsm, bool isShutdown)
        {
        }

        protected internal virtual void OnDestroy(IFsm<T> fsm)
        {
        }

        // Leaves the current state and enters the named one.
        protected void ChangeState(IFsm<T> fsm, string stateName)
        {
            ((Fsm<T>)fsm).ChangeState(stateName);
        }
    }
}
