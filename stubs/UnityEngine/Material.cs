// Stand-in for the Unity engine: Material, which only is an object here; nothing is rendered.
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
