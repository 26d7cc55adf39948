// Stand-in for Game Framework: the state machine that runs FsmState<T> states, told apart by StateName.
using System.Collections.Generic;

namespace GameFramework.Fsm
{
    internal sealed class Fsm<T> : IFsm<T> where T : class
    {
        readonly List<FsmState<T>> states = new List<FsmState<T>>();
        FsmState<T> currentState;

        // Every state is initialised when the machine is made.
        public Fsm(params FsmState<T>[] states)
        {
            foreach (FsmState<T> state in states)
            {
                if (GetState(state.StateName) != null)
                {
                    throw new GameFrameworkException(string.Format("FSM state '{0}' is already exist.", state.StateName));
                }
                this.states.Add(state);
            }
            foreach (FsmState<T> state in this.states)
            {
                state.OnInit(this);
            }
        }

        FsmState<T> GetState(string stateName)
        {
            return states.Find(s => s.StateName == stateName);
        }

        // Leaves the current state, if any, and enters the named one.
        public void ChangeState(string stateName)
        {
            FsmState<T> state = GetState(stateName);
            if (state == null)
            {
                throw new GameFrameworkException(string.Format("FSM can not find state '{0}'.", stateName));
            }
            if (currentState != null)
            {
                currentState.OnLeave(this, false);
            }
            currentState = state;
            currentState.OnEnter(this);
        }

        public void Update(float elapseSeconds, float realElapseSeconds)
        {
            if (currentState != null)
            {
                currentState.OnUpdate(this, elapseSeconds, realElapseSeconds);
            }
        }

        // Leaves the current state, then destroys every state.
        public void Shutdown()
        {
            if (currentState != null)
            {
                FsmState<T> state = currentState;
                currentState = null;
                state.OnLeave(this, true);
            }
            foreach (FsmState<T> state in states)
            {
                state.OnDestroy(this);
            }
            states.Clear();
        }
    }
}
