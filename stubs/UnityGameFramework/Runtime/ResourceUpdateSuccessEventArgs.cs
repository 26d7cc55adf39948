// Stand-in for Unity Game Framework's ResourceUpdateSuccessEventArgs: the game event of an updated resource.
using GameFramework.Event;

namespace UnityGameFramework.Runtime
{
    public sealed class ResourceUpdateSuccessEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(ResourceUpdateSuccessEventArgs).GetHashCode();

        /// <summary>
        /// The real class is taken from a reference pool and filled, not built by a constructor.
        /// </summary>
        public ResourceUpdateSuccessEventArgs(GameFramework.Resource.ResourceUpdateSuccessEventArgs e)
        {
            Name = e.Name;
            DownloadPath = e.DownloadPath;
            DownloadUri = e.DownloadUri;
            Length = e.Length;
            ZipLength = e.ZipLength;
        }

        public override int Id
        {
            get { return EventId; }
        }

        public string Name { get; private set; }

        public string DownloadPath { get; private set; }

        public string DownloadUri { get; private set; }

        public int Length { get; private set; }

        public int ZipLength { get; private set; }
    }
}
