// Stand-in for the Unity engine: Application; the start points streamingAssetsPath at the game's files.
namespace UnityEngine
{
    public static class Application
    {
        public static string streamingAssetsPath;
    }
}
