using UnityEngine;

namespace GameFramework.UI.Extension
{
    /// <summary>
    /// An item of a looping list, shown, hidden and kept for reuse by its pool.
    /// </summary>
    public interface ILoopItem
    {
        /// <summary>The id given at the latest show.</summary>
        int LoopItemId { get; }

        /// <summary>The asset the item was made from; the pool keeps hidden items by it.</summary>
        string LoopItemAssetName { get; }

        /// <summary>The item's GameObject.</summary>
        GameObject LoopItemObj { get; }

        void Init(int loopItemId, string loopItemAssetName, bool isNewInstance, object userData);

        void OnShow(object userData);

        void OnHide(object userData);

        void OnRecycle();

        void OnUpdate(float elapseSeconds, float realElapseSeconds);
    }
}
