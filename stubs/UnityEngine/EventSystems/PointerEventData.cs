// Stand-in for Unity's event system: PointerEventData, the pointer's movement and the object it pressed.
namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
        /// <summary>
        /// The pointer's movement since the last event, in screen units.
        /// </summary>
        public Vector2 delta { get; set; }

        public GameObject pointerPress { get; set; }
    }
}
