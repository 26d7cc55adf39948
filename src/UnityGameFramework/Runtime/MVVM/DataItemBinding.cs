namespace UnityGameFramework.Runtime.MVVM
{
    /// <summary>
    /// A DataBinding on an item of a list.
    /// </summary>
    public class DataItemBinding : DataBinding
    {
    }
}
