// Stand-in for the Unity engine: Canvas, declared with its WillRenderCanvases delegate.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }
}
