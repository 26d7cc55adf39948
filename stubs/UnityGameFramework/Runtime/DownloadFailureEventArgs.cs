// Stand-in for Unity Game Framework's DownloadFailureEventArgs: the game event of a failed download.
using GameFramework.Event;

namespace UnityGameFramework.Runtime
{
    public sealed class DownloadFailureEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(DownloadFailureEventArgs).GetHashCode();

        /// <summary>
        /// Built by a constructor here, unlike Game Framework, whose event arguments come from its
        /// reference pool.
        /// </summary>
        public DownloadFailureEventArgs(GameFramework.Download.DownloadFailureEventArgs e)
        {
            SerialId = e.SerialId;
            DownloadPath = e.DownloadPath;
            DownloadUri = e.DownloadUri;
            ErrorMessage = e.ErrorMessage;
            UserData = e.UserData;
        }

        public override int Id
        {
            get { return EventId; }
        }

        public int SerialId { get; private set; }

        public string DownloadPath { get; private set; }

        public string DownloadUri { get; private set; }

        public string ErrorMessage { get; private set; }

        public object UserData { get; private set; }
    }
}
