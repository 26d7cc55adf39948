// Stand-in for Unity Game Framework's DownloadSuccessEventArgs: the game event of a finished download.
using GameFramework.Event;

namespace UnityGameFramework.Runtime
{
    public sealed class DownloadSuccessEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(DownloadSuccessEventArgs).GetHashCode();

        /// <summary>
        /// Built by a constructor here, unlike Game Framework, whose event arguments come from its
        /// reference pool.
        /// </summary>
        public DownloadSuccessEventArgs(GameFramework.Download.DownloadSuccessEventArgs e)
        {
            SerialId = e.SerialId;
            DownloadPath = e.DownloadPath;
            DownloadUri = e.DownloadUri;
            CurrentLength = e.CurrentLength;
            UserData = e.UserData;
        }

        public override int Id
        {
            get { return EventId; }
        }

        public int SerialId { get; private set; }

        public string DownloadPath { get; private set; }

        public string DownloadUri { get; private set; }

        public int CurrentLength { get; private set; }

        public object UserData { get; private set; }
    }
}
