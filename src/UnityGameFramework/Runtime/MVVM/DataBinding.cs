using UnityEngine;

namespace UnityGameFramework.Runtime.MVVM
{
    /// <summary>
    /// Binds a UI component, by its id and type name, to a path in a data source, one way or two
    /// ways; it holds the declaration only.
    /// </summary>
    public class DataBinding : MonoBehaviour
    {
        public string ComponentId;
        public string Component;
        public string DataSource;
        public string Path;
        public BindingType Type;
        public string[] Parameters;
    }
}
