// Stand-in for the Unity engine: Camera, declared with its CameraCallback delegate.
namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
    }
}
