// Stand-in for Unity UI: ScrollRect, the scroll view; it holds the content it scrolls and its
// onValueChanged event, which whoever moves the content raises. No input.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class ScrollRect : MonoBehaviour
    {
        public class ScrollRectEvent
        {
            UnityAction<Vector2> listeners;

            public void AddListener(UnityAction<Vector2> call)
            {
                listeners += call;
            }

            public void Invoke(Vector2 position)
            {
                if (listeners != null)
                {
                    listeners(position);
                }
            }
        }

        public RectTransform content { get; set; }

        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
    }
}
