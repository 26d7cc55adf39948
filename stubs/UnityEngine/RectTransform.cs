// Stand-in for the Unity engine: RectTransform, the Transform of a UI object, with its size, its anchored
// position and its ReapplyDrivenProperties delegate.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        public Vector2 sizeDelta { get; set; }

        public Vector2 anchoredPosition { get; set; }
    }
}
