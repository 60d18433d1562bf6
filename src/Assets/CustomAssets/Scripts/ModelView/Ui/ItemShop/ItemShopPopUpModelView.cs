/*
 * Backs the purchase pop-up for one shop item. SetData stores the StoreItemInfo, and the
 * properties derive its definition, type, unit price and how many units the player may buy.
 * CanBuyMaxCount divides the player's balance by the unit price and, for sale items, caps the
 * result at the purchases left. CanBuyMinCount is 1 unless the maximum is lower. The CurSelectNum
 * setter clamps each requested quantity into that range before posting a change.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
namespace Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop
{
    public class ItemShopPopUpModelView : WindowModelViewBase
    {
        /// <summary>
        /// 商店道具信息
        /// </summary>
        private StoreItemInfo _storeItemInfo;

        /// <summary>
        /// 商店道具信息
        /// </summary>
        public StoreItemInfo StoreItemInfo
        {
            get { return _storeItemInfo; }
        }

        /// <summary>
        /// 商店道具gds
        /// </summary>
        public Item GdsItem
        {
            get
            {
                return GdsManager.Instance.GetGds<Model.Gds.GdsItem>().GetItemById(_storeItemInfo.ItemId);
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
        /// 当前选中购买数量
        /// </summary>
        private int _curSelectNum;

        /// <summary>
        /// 当前选中购买数量
        /// </summary>
        public int CurSelectNum
        {
            get { return _curSelectNum; }
            set
            {
                // An unchanged value returns before clamping, so setting the current value again
                // posts no event.
                if (value == _curSelectNum) return;
                // The maximum is applied first and the minimum second. With a maximum of 5, a
                // request of 8 stores 5 and a request of 0 stores 1; with a maximum of 0, the
                // minimum is also 0, so every request stores 0.
                _curSelectNum = value > CanBuyMaxCount ? CanBuyMaxCount : value;
                if (_curSelectNum < CanBuyMinCount)
                {
                    _curSelectNum = CanBuyMinCount;
                }
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// 可购买上限
        /// </summary>
        public int CanBuyMaxCount
        {
            get
            {
                var maxCount = 0;
                var ownPrice = 0L;

                // Diamond and Gold prices are paid from the same point balance; other resources
                // come from the player's stock of that resource.
                if (StoreItemInfo.CostResType == ResourceType.Diamond || StoreItemInfo.CostResType == ResourceType.Gold)
                {
                    ownPrice = PlayerModel.PlayerData.CODPoint;
                }
                else
                {
                    ownPrice = PlayerModel.PlayerData.GetResourceByResourceType(_storeItemInfo.CostResType);
                }

                if (InSaleToggle)
                {
                    // Example: limit 5, bought 2, balance 700 at price 200 gives min(3, 3) = 3;
                    // integer division drops the remainder.
                    var buyTotal = _storeItemInfo.LimitBuytimes - _storeItemInfo.CurBuytimes;
                    var ownTotal = (int)(ownPrice / _storeItemInfo.CurrentPrice);
                    maxCount = Mathf.Min(buyTotal, ownTotal);
                }
                else
                {
                    // Regular items have no purchase limit here; the count is only what the
                    // balance covers at OriginalPrice.
                    maxCount = (int)(ownPrice / _storeItemInfo.OriginalPrice);
                }
                return maxCount;
            }
        }

        /// <summary>
        /// 可购买下限
        /// </summary>
        public int CanBuyMinCount
        {
            get
            {
                return 1 > CanBuyMaxCount ? CanBuyMaxCount : 1;
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public int SingleItemPrice
        {
            get
            {
                var singlePrice = 0;
                if (InSaleToggle)
                {
                    singlePrice = _storeItemInfo.CurrentPrice;
                }
                else
                {
                    singlePrice = _storeItemInfo.OriginalPrice;
                }
                return singlePrice;
            }
        }

        /// <summary>
        /// 折扣属性存在则应该为折扣商品
        /// </summary>
        public bool InSaleToggle
        {
            get { return _storeItemInfo.StoreType == 1; }
        }


        public override void SetData(object param)
        {
            base.SetData(param);
            _storeItemInfo = param as StoreItemInfo;
            SafePostDataChangeEvent();
        }
    }
}
