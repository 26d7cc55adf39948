// Stand-in for Unity UI: Graphic, a UI element drawn as a mesh. SetVerticesDirty queues a rebuild that
// is done when the canvases next render (Canvas.willRenderCanvases, once a frame in the start): the
// graphic fills a VertexHelper in OnPopulateMesh. Nothing is rendered; the last mesh built is kept
// in renderedMesh, where the canvas renderer would get it.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        static readonly List<Graphic> dirty = new List<Graphic>();

        static Graphic()
        {
            Canvas.willRenderCanvases += RebuildDirty;
        }

        /// <summary>
        /// The mesh of the last rebuild (null before the first).
        /// </summary>
        public VertexHelper renderedMesh { get; private set; }

        public virtual void SetVerticesDirty()
        {
            if (!dirty.Contains(this))
            {
                dirty.Add(this);
            }
        }

        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
        }

        static void RebuildDirty()
        {
            Graphic[] graphics = dirty.ToArray();
            dirty.Clear();
            foreach (Graphic graphic in graphics)
            {
                // A graphic destroyed since it was queued is not drawn.
                if (graphic != null)
                {
                    VertexHelper vh = new VertexHelper();
                    graphic.OnPopulateMesh(vh);
                    graphic.renderedMesh = vh;
                }
            }
        }
    }
}
