// Stand-in for the Unity engine: the device's location service, which never has a fix here.
namespace UnityEngine
{
    public enum LocationServiceStatus
    {
        Stopped = 0,
        Initializing = 1,
        Running = 2,
        Failed = 3,
    }

    public struct LocationInfo
    {
        public float latitude;
        public float longitude;
    }

    public class LocationService
    {
        public LocationServiceStatus status { get; private set; }

        // Started, the service waits for a fix that never comes.
        public void Start()
        {
            status = LocationServiceStatus.Initializing;
        }

        public LocationInfo lastData
        {
            get { return default(LocationInfo); }
        }
    }

    public static class Input
    {
        public static readonly LocationService location = new LocationService();
    }
}
