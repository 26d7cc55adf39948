namespace UnityEngine.UI
{
    /// <summary>
    /// A line chart drawn from data that script code adds.
    /// </summary>
    public class LuaLineChart : MaskableGraphic
    {
        /// <summary>Called once the chart has been drawn.</summary>
        public delegate void OnSuccessDraw();
    }
}
