// Stand-in for Unity Game Framework: UIFormLogic, the logic of a UI form, whose hooks the UI component calls.
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public class UIFormLogic : MonoBehaviour
    {
        protected internal virtual void OnInit(object userData)
        {
        }

        /// <summary>
        /// The real OnOpen and OnClose set the form available and visible, then not; these do
        /// nothing.
        /// </summary>
        protected internal virtual void OnOpen(object userData)
        {
        }

        protected internal virtual void OnClose(object userData)
        {
        }

        protected internal virtual void OnPause()
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnCover()
        {
        }

        protected internal virtual void OnReveal()
        {
        }

        protected internal virtual void OnRefocus(object userData)
        {
        }

        protected internal virtual void OnDepthChanged(int uiGroupDepth, int depthInUIGroup)
        {
        }

        protected internal virtual void OnUpdate(float elapseSeconds, float realElapseSeconds)
        {
        }
    }
}
