/*
 * Backs one cell of the item shop. SetData binds a StoreItemInfo record and refreshes the view,
 * and the properties derive from that record: whether the item is on the sale page (StoreType 1),
 * whether its sale purchases are used up until reset, its item definition, its shop item type, and
 * whether the player can afford it at the price that applies. While enabled the cell listens for
 * StoreItemInfoChanged and sets IsCallBack when a change concerns its own record id. Every
 * property except IsCallBack reads the bound record, so SetData must come first.
 */
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop
{
    public class ItemShopCellModelView : ModelViewBase
    {
        /// <summary>
        /// 星标的是否刷新
        /// </summary>
        public bool IsCallBack = true;

        /// <summary>
        /// 商店道具绑定数据
        /// </summary>
        private StoreItemInfo _storeItemInfo;

        /// <summary>
        /// 商店道具绑定数据
        /// </summary>
        public StoreItemInfo StoreItemInfo
        {
            get { return _storeItemInfo;}
        }

        /// <summary>
        /// 当前道具是否正在等待刷新
        /// </summary>
        public bool IsWaitToReset
        {
            get
            {
                // True only for a sale item whose purchase count has reached its limit while
                // server time is still before ResetTime. For example, CurBuytimes 3 of
                // LimitBuytimes 3 before the reset gives true, and 2 of 3 gives false.
                var isSaleNotBuy = (InSaleToggle &&
                                     _storeItemInfo.CurBuytimes == _storeItemInfo.LimitBuytimes &&
                                     Utility.GetServerTime() < _storeItemInfo.ResetTime);
                return isSaleNotBuy;
            }
        }

        /// <summary>
        /// 折扣属性存在则应该为折扣商品
        /// </summary>
        public bool InSaleToggle
        {
            get { return  _storeItemInfo.StoreType == 1; }
        }

        /// <summary>
        /// 在折扣判断是否还有折扣商品
        /// </summary>
        public bool IsSalingCanBuy
        {
            // A sale item stays buyable until IsWaitToReset turns true; regular items always give
            // false here.
            get { return InSaleToggle && !IsWaitToReset; }
        }

        /// <summary>
        /// 商店中道具的gds，带图片
        /// </summary>
        public Item GdsItem
        {
            get
            {
                return GdsManager.Instance.GetGds<GdsItem>().GetItemById(_storeItemInfo.ItemId);
            }
        }

        /// <summary>
        /// 商店道具类型
        /// </summary>
        public ShopItemType ShopItemType
        {
            get
            {
                return (ShopItemType)_storeItemInfo.ItemType;
            }
        }

        /// <summary>
        /// 玩家当前是否可以购买
        /// </summary>
        public bool PlayerCanBuy
        {
            get
            {
                // Sale items are priced at CurrentPrice and others at OriginalPrice. In both
                // branches Diamond and Gold costs are compared against the same point balance, and
                // any other resource against the player's amount of that resource.
                if (InSaleToggle)
                {
                    if (StoreItemInfo.CostResType == ResourceType.Diamond || StoreItemInfo.CostResType == ResourceType.Gold)
                    {
                        // Equality counts as affordable: a balance of 100 against a price of 100
                        // returns true.
                        if (PlayerModel.PlayerData.CODPoint >= StoreItemInfo.CurrentPrice)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (PlayerModel.PlayerData.GetResourceByResourceType(StoreItemInfo.CostResType) >= StoreItemInfo.CurrentPrice)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    if (StoreItemInfo.CostResType == ResourceType.Diamond || StoreItemInfo.CostResType == ResourceType.Gold)
                    {
                        if (PlayerModel.PlayerData.CODPoint >= StoreItemInfo.OriginalPrice)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (PlayerModel.PlayerData.GetResourceByResourceType(StoreItemInfo.CostResType) >= StoreItemInfo.OriginalPrice)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
        }

        public void SetData(StoreItemInfo storeItemInfo)
        {
            _storeItemInfo = storeItemInfo;
            SafePostDataChangeEvent();
        }

        protected void OnEnable()
        {
            EventHelper.StoreItemInfoChanged += OnStoreItemInfoChanged;
        }

        protected void OnDisable()
        {
            EventHelper.StoreItemInfoChanged -= OnStoreItemInfoChanged;
        }

        private void OnStoreItemInfoChanged(int id, StoreItemInfo storeItemInfo)
        {
            // Notifications for other records are ignored. The passed StoreItemInfo is not stored,
            // so the bound record is replaced only through SetData.
            if (id == StoreItemInfo.Id)
            {
                IsCallBack = true;
            }
        }
    }
}
