// Stand-in for Game Framework: GameFramework.Resource.ResourceUpdateSuccessEventArgs, a resource that
// was updated.
namespace GameFramework.Resource
{
    public sealed class ResourceUpdateSuccessEventArgs : GameFrameworkEventArgs
    {
        public ResourceUpdateSuccessEventArgs(string name, string downloadPath, string downloadUri, int length, int zipLength)
        {
            Name = name;
            DownloadPath = downloadPath;
            DownloadUri = downloadUri;
            Length = length;
            ZipLength = zipLength;
        }

        public string Name { get; private set; }

        public string DownloadPath { get; private set; }

        public string DownloadUri { get; private set; }

        public int Length { get; private set; }

        public int ZipLength { get; private set; }
    }
}
