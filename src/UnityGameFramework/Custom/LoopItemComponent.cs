using System.Collections.Generic;
using GameFramework;
using GameFramework.UI.Extension;
using UnityEngine;
using UnityGameFramework.Runtime;

namespace UnityGameFramework.Custom
{
    /// <summary>
    /// Shows the items of looping lists and keeps the hidden ones, by asset name, for reuse.
    /// ShowLoopItem takes a kept item of the asset or makes one, a copy of the template GameObject
    /// beside it; HideLoopItem hides the item and keeps it. At most InstanceCapacity items of an asset
    /// are kept (more are destroyed), and every InstanceAutoReleaseInterval seconds the items kept
    /// longer than InstanceExpireTime are destroyed. Shown items get OnUpdate each frame.
    /// </summary>
    public class LoopItemComponent : GameFrameworkComponent
    {
        sealed class KeptItem
        {
            public ILoopItem Item;
            public float Since;
        }

        readonly List<ILoopItem> shownItems = new List<ILoopItem>();
        readonly List<KeptItem> keptItems = new List<KeptItem>();
        int serialId;
        float time;
        float releaseTime;

        public float InstanceAutoReleaseInterval { get; set; } = 60f;

        public int InstanceCapacity { get; set; } = 16;

        public float InstanceExpireTime { get; set; } = 60f;

        public int InstancePriority { get; set; }

        public ILoopItem ShowLoopItem(GameObject go, string assetName, object userData)
        {
            KeptItem kept = keptItems.Find(k => k.Item.LoopItemAssetName == assetName);
            ILoopItem item;
            if (kept != null)
            {
                keptItems.Remove(kept);
                item = kept.Item;
            }
            else
            {
                item = Instantiate(go, go.transform.parent).GetOrAddComponent<LoopItem>();
            }
            item.Init(++serialId, assetName, kept == null, userData);
            shownItems.Add(item);
            item.OnShow(userData);
            return item;
        }

        public void HideLoopItem(ILoopItem item, object userData)
        {
            if (!shownItems.Remove(item))
            {
                throw new GameFrameworkException(string.Format("Can not find loop item '{0}'.", item.LoopItemId));
            }
            item.OnHide(userData);
            item.OnRecycle();
            if (keptItems.FindAll(k => k.Item.LoopItemAssetName == item.LoopItemAssetName).Count < InstanceCapacity)
            {
                keptItems.Add(new KeptItem { Item = item, Since = time });
            }
            else
            {
                Destroy(item.LoopItemObj);
            }
        }

        void Update()
        {
            time += Time.unscaledDeltaTime;
            foreach (ILoopItem item in shownItems.ToArray())
            {
                item.OnUpdate(Time.deltaTime, Time.unscaledDeltaTime);
            }
            if (time - releaseTime < InstanceAutoReleaseInterval)
            {
                return;
            }
            releaseTime = time;
            foreach (KeptItem kept in keptItems.FindAll(k => time - k.Since >= InstanceExpireTime))
            {
                keptItems.Remove(kept);
                Destroy(kept.Item.LoopItemObj);
            }
        }
    }
}
