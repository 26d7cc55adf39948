namespace UnityGameFramework.Runtime.MVVM
{
    /// <summary>
    /// A DataCommand on an item of a list.
    /// </summary>
    public class DataItemCommand : DataCommand
    {
    }
}
