// Stand-in for the Unity engine: UnityEngine.UI.Text, a label holding its text.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        public string text { get; set; }
    }
}
