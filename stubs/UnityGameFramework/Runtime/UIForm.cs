// Stand-in for Unity Game Framework: UIForm, the component of a form instance, which the UI component
// opens, pools and closes; it holds the open form's serial id, asset name, group and state.
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public sealed class UIForm : MonoBehaviour
    {
        internal int SerialId { get; set; }

        internal string UIFormAssetName { get; set; }

        // The group while the form is open; null once it is closed.
        internal UIComponent.UIGroup UIGroup { get; set; }

        internal bool PauseCoveredUIForm { get; set; }

        internal UIFormLogic Logic { get; set; }

        internal bool Covered { get; set; }

        internal bool Paused { get; set; }

        internal int DepthInUIGroup { get; set; }

        // Instance pool state: a locked instance is never released; lower priority goes first.
        internal bool Locked { get; set; }

        internal int Priority { get; set; }

        internal float ReleaseTime { get; set; }
    }
}
