// Stand-in for Game Framework: GameFramework.Download.DownloadFailureEventArgs, a failed download.
namespace GameFramework.Download
{
    public sealed class DownloadFailureEventArgs : GameFrameworkEventArgs
    {
        public DownloadFailureEventArgs(int serialId, string downloadPath, string downloadUri, string errorMessage, object userData)
        {
            SerialId = serialId;
            DownloadPath = downloadPath;
            DownloadUri = downloadUri;
            ErrorMessage = errorMessage;
            UserData = userData;
        }

        public int SerialId { get; private set; }

        public string DownloadPath { get; private set; }

        public string DownloadUri { get; private set; }

        public string ErrorMessage { get; private set; }

        public object UserData { get; private set; }
    }
}
