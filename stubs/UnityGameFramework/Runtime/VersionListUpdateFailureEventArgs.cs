// Stand-in for Unity Game Framework's VersionListUpdateFailureEventArgs: the game event of a version
// list that could not be updated.
using GameFramework.Event;

namespace UnityGameFramework.Runtime
{
    public sealed class VersionListUpdateFailureEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(VersionListUpdateFailureEventArgs).GetHashCode();

        public VersionListUpdateFailureEventArgs(GameFramework.Resource.VersionListUpdateFailureEventArgs e)
        {
            DownloadUri = e.DownloadUri;
            ErrorMessage = e.ErrorMessage;
        }

        public override int Id
        {
            get { return EventId; }
        }

        public string DownloadUri { get; private set; }

        public string ErrorMessage { get; private set; }
    }
}
