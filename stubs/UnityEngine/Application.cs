// Stand-in for the Unity engine: Application and its callback delegate types; the start points
// streamingAssetsPath at the game's files.
namespace UnityEngine
{
    public static class Application
    {
        public static string streamingAssetsPath;

        // Where the game may write files: a folder under the system's temporary files.
        public static string persistentDataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "GamePersistentData");

        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public delegate void LowMemoryCallback();

        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
    }
}
