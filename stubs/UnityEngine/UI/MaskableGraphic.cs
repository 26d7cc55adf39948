// Stand-in for Unity UI: MaskableGraphic, the base of UI graphics such as LuaLineChart; declared only.
namespace UnityEngine.UI
{
    public class MaskableGraphic : MonoBehaviour
    {
    }
}
