/*
 * Resets the shared loading totals and activates every configured item so its OnEnable subscribes
 * to progress events. On a later LateUpdate it calls StartProgress on each item, which adds the
 * item's weight to AllRate and starts the items that have no dependencies.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using System;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.LoadingProgress
{
    /// <summary>
    /// 所有LoadingItem的管理者
    /// </summary>
    public class LoadingItemsManagerBase : MonoBehaviour
    {
        public static float AllRate;
        public static int LoadingItemIndex;
        public static DateTime TimeStartLoad;

        [SerializeField] protected LoadingItemBase[] LoadingItems;

        public void StartProgress()
        {
            LoadingItemIndex = 0;
            TimeStartLoad = DateTime.UtcNow;
            // This must be zero before the items add their weights in StartProgress.
            AllRate = 0;

            foreach (LoadingItemBase loadingItemBase in LoadingItems)
            {
                loadingItemBase.gameObject.SetActive(true);
            }
            Utility.ActionOnLateUpdate(null, o =>
            {
                foreach (LoadingItemBase loadingItemBase in LoadingItems)
                {
                    loadingItemBase.StartProgress();
                }
            }, "StartProgress");
        }
    }
}
