// Stand-in for Game Framework: IDebuggerWindow, a window of the debugger, initialised with the
// arguments it is registered with.
namespace GameFramework.Debugger
{
    public interface IDebuggerWindow
    {
        void Initialize(params object[] args);
    }
}
