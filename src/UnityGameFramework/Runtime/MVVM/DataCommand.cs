using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGameFramework.Runtime.MVVM
{
    /// <summary>
    /// Names the command that a UI event of kind Type fires, with its string parameters; it holds the
    /// declaration only.
    /// </summary>
    public class DataCommand : MonoBehaviour
    {
        public string Command;
        public EventTriggerType Type;
        public string[] Parameters;
    }
}
