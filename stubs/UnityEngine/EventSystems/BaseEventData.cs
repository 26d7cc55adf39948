// Stand-in for Unity's event system: BaseEventData, the data of a UI event; declared only.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
    }
}
