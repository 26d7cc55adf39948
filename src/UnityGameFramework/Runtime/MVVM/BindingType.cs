namespace UnityGameFramework.Runtime.MVVM
{
    /// <summary>
    /// Which way a binding carries values: from the data source to the component, or both ways.
    /// </summary>
    public enum BindingType
    {
        OneWay = 0,
        TwoWay = 1,
    }
}
