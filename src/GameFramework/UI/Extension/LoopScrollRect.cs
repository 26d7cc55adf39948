namespace GameFramework.UI.Extension
{
    /// <summary>
    /// A scroll rect that reuses its items, asking OnLoadItem to fill the item shown at an index.
    /// </summary>
    public class LoopScrollRect
    {
        public delegate void OnLoadItem(UnityEngine.Transform item, int index);
    }
}
