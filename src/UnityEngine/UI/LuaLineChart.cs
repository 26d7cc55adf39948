using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine.UI
{
    /// <summary>
    /// A line chart drawn from data that script code adds. Value i stands at x = i * dataSpace and
    /// y = value / (largest value) * dataArea; the chart draws lineCount guide lines evenly up to
    /// dataArea and the line through the values, lineWidth thick in lineColor, and a square of side
    /// pointArea in pointColor at each value. With remainCount above 0 only the latest remainCount
    /// values are kept. Adding data marks the chart for drawing, done when the canvases render;
    /// onSuccessDrawHandler is called after each drawing.
    /// </summary>
    public class LuaLineChart : MaskableGraphic
    {
        /// <summary>Called once the chart has been drawn.</summary>
        public delegate void OnSuccessDraw();

        readonly List<float> data = new List<float>();

        public OnSuccessDraw onSuccessDrawHandler;
        public float remainCount;
        public float dataArea = 100f;
        public float pointArea = 6f;
        public float lineWidth = 2f;
        public float dataSpace = 20f;
        public int lineCount;
        public Color pointColor = new Color(1f, 1f, 1f, 1f);
        public Color lineColor = new Color(1f, 1f, 1f, 1f);

        /// <summary>
        /// Appends a value: a number, or text that reads as one.
        /// </summary>
        public void AddData(object data)
        {
            this.data.Add(Convert.ToSingle(data, CultureInfo.InvariantCulture));
            if (remainCount > 0f && this.data.Count > remainCount)
            {
                this.data.RemoveRange(0, this.data.Count - (int)remainCount);
            }
            SetVerticesDirty();
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            float largest = 0f;
            foreach (float value in data)
            {
                largest = Math.Max(largest, value);
            }
            List<Vector2> points = new List<Vector2>();
            for (int i = 0; i < data.Count; i++)
            {
                points.Add(new Vector2(i * dataSpace, largest > 0f ? data[i] / largest * dataArea : 0f));
            }
            float right = Math.Max(data.Count - 1, 0) * dataSpace;
            for (int i = 1; i <= lineCount; i++)
            {
                float y = dataArea * i / lineCount;
                AddLine(vh, new Vector2(0f, y), new Vector2(right, y));
            }
            for (int i = 1; i < points.Count; i++)
            {
                AddLine(vh, points[i - 1], points[i]);
            }
            float half = pointArea / 2f;
            foreach (Vector2 p in points)
            {
                AddQuad(vh, pointColor,
                    new Vector2(p.x - half, p.y - half), new Vector2(p.x - half, p.y + half),
                    new Vector2(p.x + half, p.y + half), new Vector2(p.x + half, p.y - half));
            }
            if (onSuccessDrawHandler != null)
            {
                onSuccessDrawHandler();
            }
        }

        // A segment from a to b, lineWidth thick.
        void AddLine(VertexHelper vh, Vector2 a, Vector2 b)
        {
            float dx = b.x - a.x;
            float dy = b.y - a.y;
            float length = (float)Math.Sqrt(dx * dx + dy * dy);
            if (length == 0f)
            {
                return;
            }
            float nx = -dy / length * lineWidth / 2f;
            float ny = dx / length * lineWidth / 2f;
            AddQuad(vh, lineColor,
                new Vector2(a.x - nx, a.y - ny), new Vector2(a.x + nx, a.y + ny),
                new Vector2(b.x + nx, b.y + ny), new Vector2(b.x - nx, b.y - ny));
        }

        static void AddQuad(VertexHelper vh, Color color, Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3)
        {
            int start = vh.currentVertCount;
            foreach (Vector2 p in new[] { p0, p1, p2, p3 })
            {
                vh.AddVert(new Vector3(p.x, p.y, 0f), color, new Vector2(0f, 0f));
            }
            vh.AddTriangle(start, start + 1, start + 2);
            vh.AddTriangle(start + 2, start + 3, start);
        }
    }
}
