/*
 * Shop entry cell that keeps one store item and, when its button is pressed, posts that item
 * through a static action shared by every cell. SetShopData must run before a click, or the post
 * carries no item.
 */
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ShopAndBackShopRect : ItemRect
    {
        /// <summary>
        /// Static, so one subscription covers every cell; each post carries the clicked cell's own
        /// _info.
        /// </summary>
        public static Action<StoreItemInfo> OnShopClick;
        private StoreItemInfo _info;

        private void Start()
        {
            Btn.onClick.AddListener(OnShopBtnClick);
        }

        private void OnShopBtnClick()
        {
            OnShopClick.SafePostEvent(_info);
        }

        public void SetShopData(StoreItemInfo info)
        {
            _info = info;
            SetItemId(info.ItemId);
        }

        public StoreItemInfo GetShopData()
        {
            return _info;
        }
    }
}
