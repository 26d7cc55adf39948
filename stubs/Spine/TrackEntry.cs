// Stand-in for spine-csharp: TrackEntry and Event, the arguments of the track entry delegates; declared only.
namespace Spine
{
    public class TrackEntry
    {
    }

    public class Event
    {
    }
}
