// Stand-in for Game Framework: GameFramework.Resource.VersionListUpdateFailureEventArgs, a version list
// that could not be updated.
namespace GameFramework.Resource
{
    public sealed class VersionListUpdateFailureEventArgs : GameFrameworkEventArgs
    {
        public VersionListUpdateFailureEventArgs(string downloadUri, string errorMessage)
        {
            DownloadUri = downloadUri;
            ErrorMessage = errorMessage;
        }

        public string DownloadUri { get; private set; }

        public string ErrorMessage { get; private set; }
    }
}
