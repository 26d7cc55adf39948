namespace GameFramework.Config
{
    /// <summary>
    /// The configuration asset for device models, set on ConfigComponent in the scene.
    /// </summary>
    public class DeviceModelConfig : UnityEngine.Object
    {
    }
}
