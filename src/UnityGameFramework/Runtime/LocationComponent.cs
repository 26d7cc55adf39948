using UnityEngine;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// The device's location.
    /// </summary>
    public class LocationComponent : GameFrameworkComponent
    {
        protected override void Awake()
        {
            base.Awake();
            Input.location.Start();
        }

        /// <summary>
        /// Latitude and longitude of the last fix; empty while the location service has no fix.
        /// </summary>
        public float[] getLocation()
        {
            if (Input.location.status != LocationServiceStatus.Running)
            {
                return new float[0];
            }
            LocationInfo info = Input.location.lastData;
            return new[] { info.latitude, info.longitude };
        }
    }
}
