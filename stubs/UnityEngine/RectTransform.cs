// Stand-in for the Unity engine: RectTransform, declared with its ReapplyDrivenProperties delegate.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);
    }
}
