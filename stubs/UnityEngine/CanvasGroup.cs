// Stand-in for the Unity engine: CanvasGroup, which a UI form carries; it holds nothing here.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
    }
}
