using UnityGameFramework.Runtime;

namespace UnityEngine.UI.Extension
{
    /// <summary>
    /// An item of a ScrollFlow carousel: its value on the flow's curves, and the place, scale and
    /// alpha the curves give it there.
    /// </summary>
    public class ScrollFlow_Item : MonoBehaviour
    {
        /// <summary>The item's value on the flow's curves.</summary>
        public float v;

        /// <summary>
        /// Moves the item to value: x from the flow's position curve, scale from its scale curve and
        /// the alpha of the item's CanvasGroup (added if missing) from its alpha curve.
        /// </summary>
        public void SetValue(ScrollFlow flow, float value)
        {
            v = value;
            Vector3 position = transform.localPosition;
            transform.localPosition = new Vector3(flow.GetPosition(value), position.y, position.z);
            float scale = flow.GetScale(value);
            transform.localScale = new Vector3(scale, scale, 1f);
            gameObject.GetOrAddComponent<CanvasGroup>().alpha = flow.GetApa(value);
        }
    }
}
