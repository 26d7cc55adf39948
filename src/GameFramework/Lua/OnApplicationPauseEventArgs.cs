using GameFramework.Event;

namespace GameFramework.Lua
{
    public sealed class OnApplicationPauseEventArgs : GameEventArgs
    {
        public OnApplicationPauseEventArgs(bool isPause)
        {
            IsPause = isPause;
        }

        public bool IsPause
        {
            get;
            private set;
        }

        public override int Id
        {
            // Every instance shares the same type-based Id, which subscribers register under. The
            // value is only stable within a process.
            get { return typeof(OnApplicationPauseEventArgs).GetHashCode(); }
        }
    }
}
