// Stand-in for Game Framework: GameFramework.Download.DownloadSuccessEventArgs, a finished download.
namespace GameFramework.Download
{
    public sealed class DownloadSuccessEventArgs : GameFrameworkEventArgs
    {
        public DownloadSuccessEventArgs(int serialId, string downloadPath, string downloadUri, int currentLength, object userData)
        {
            SerialId = serialId;
            DownloadPath = downloadPath;
            DownloadUri = downloadUri;
            CurrentLength = currentLength;
            UserData = userData;
        }

        public int SerialId { get; private set; }

        public string DownloadPath { get; private set; }

        public string DownloadUri { get; private set; }

        public int CurrentLength { get; private set; }

        public object UserData { get; private set; }
    }
}
