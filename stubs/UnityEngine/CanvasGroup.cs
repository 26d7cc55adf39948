// Stand-in for the Unity engine: CanvasGroup, which a UI form carries; it holds the group's alpha.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }
}
