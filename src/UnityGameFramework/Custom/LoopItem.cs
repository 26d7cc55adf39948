using GameFramework.Lua;
using GameFramework.UI.Extension;
using LuaInterface;
using UnityEngine;

namespace UnityGameFramework.Custom
{
    /// <summary>
    /// An item of a looping list that LoopItemComponent shows, hides and reuses. Its behaviour lives
    /// in the Lua table self: each hook calls self's function of the same name, when self has one,
    /// as self:OnShow(userData).
    /// </summary>
    public class LoopItem : MonoBehaviour, ILoopItem
    {
        public LuaTable self { get; set; }

        public RectTransform CachedTransform { get; private set; }

        /// <summary>Whether the latest show made this instance, rather than reusing it.</summary>
        public bool IsNewInstance { get; private set; }

        public string LoopItemAssetName { get; set; }

        public int LoopItemId { get; private set; }

        public GameObject LoopItemObj
        {
            get { return gameObject; }
        }

        public void Init(int loopItemId, string loopItemAssetName, bool isNewInstance, object userData)
        {
            LoopItemId = loopItemId;
            LoopItemAssetName = loopItemAssetName;
            IsNewInstance = isNewInstance;
            if (CachedTransform == null)
            {
                CachedTransform = GetComponent<RectTransform>();
            }
        }

        public void OnShow(object userData)
        {
            gameObject.SetActive(true);
            CallSelf("OnShow", userData);
        }

        public void OnHide(object userData)
        {
            gameObject.SetActive(false);
            CallSelf("OnHide", userData);
        }

        public void OnRecycle()
        {
            CallSelf("OnRecycle");
        }

        public void OnUpdate(float elapseSeconds, float realElapseSeconds)
        {
            CallSelf("OnUpdate", elapseSeconds, realElapseSeconds);
        }

        /// <summary>
        /// Fills table with the item's descendant GameObjects, each under its name.
        /// </summary>
        public void loadGameObjects(LuaTable table)
        {
            foreach (Transform t in GetComponentsInChildren<Transform>(true))
            {
                if (t.gameObject != gameObject)
                {
                    table[t.name] = t.gameObject;
                }
            }
        }

        /// <summary>
        /// Called as the item's GameObject is destroyed.
        /// </summary>
        public void OnDestroy()
        {
            CallSelf("OnDestroy");
        }

        /// <summary>
        /// Forgets the latest show: id, asset name and Lua table.
        /// </summary>
        public void Reset()
        {
            LoopItemId = 0;
            LoopItemAssetName = null;
            IsNewInstance = false;
            self = null;
        }

        void CallSelf(string name, params object[] args)
        {
            LuaModule.CallIfPresent(self, name, args);
        }
    }
}
