// Stand-in for the Unity engine: RectOffset (a class, unlike Rect), declared only.
namespace UnityEngine
{
    public class RectOffset
    {
    }
}
