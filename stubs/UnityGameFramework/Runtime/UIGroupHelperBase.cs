// Stand-in for Unity Game Framework: UIGroupHelperBase, the object of a UI group, and the default helper.
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public abstract class UIGroupHelperBase : MonoBehaviour
    {
        public abstract void SetDepth(int depth);
    }

    // The helper a group gets when none is named. Nothing is drawn, so the depth is not used.
    public class DefaultUIGroupHelper : UIGroupHelperBase
    {
        public override void SetDepth(int depth)
        {
        }
    }
}
