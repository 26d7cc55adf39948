// Stand-in for Unity UI: MaskableGraphic, the base of UI graphics such as LuaLineChart; a Graphic (no masking).
namespace UnityEngine.UI
{
    public class MaskableGraphic : Graphic
    {
    }
}
