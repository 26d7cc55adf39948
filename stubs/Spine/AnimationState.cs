// Stand-in for spine-csharp: AnimationState, declared with its track entry delegates.
namespace Spine
{
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
    }
}
