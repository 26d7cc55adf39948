// Stand-in for Game Framework: IFsm<T>, the state machine handed to each state's hooks.
namespace GameFramework.Fsm
{
    public interface IFsm<T> where T : class
    {
    }
}
