/*
 * Event payload raised when the application pauses or resumes, carrying which of the two happened.
 */
using GameFramework.Event;

namespace UnityGameFramework.Runtime
{
    public sealed class OnApplicationPauseEventArgs : GameEventArgs
    {
        /// <summary>
        /// Derived from the type itself, so every instance shares one id that handlers subscribe
        /// with.
        /// </summary>
        public static readonly int EventId = typeof(OnApplicationPauseEventArgs).GetHashCode();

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
            get { return EventId; }
        }
    }
}
