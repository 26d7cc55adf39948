// Stand-in for the Unity engine: Canvas, with its WillRenderCanvases delegate and event; the start raises
// the event once a frame, when the canvases would render.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public static event WillRenderCanvases willRenderCanvases;

        public static void ForceUpdateCanvases()
        {
            WillRenderCanvases handler = willRenderCanvases;
            if (handler != null)
            {
                handler();
            }
        }
    }
}
