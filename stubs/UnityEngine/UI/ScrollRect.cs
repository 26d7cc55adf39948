// Stand-in for Unity UI: ScrollRect, the scroll view; it holds the content it scrolls. No input.
namespace UnityEngine.UI
{
    public class ScrollRect : MonoBehaviour
    {
        public RectTransform content { get; set; }
    }
}
