/*
 * Detail panel for buying one store item in a chosen quantity. SetData stores the item, shows the
 * unit price and sizes the quantity slider from the player's CODPoint. Slider moves recompute the
 * total in OnBarChange. The button runs CheckCanBuy, then either opens a recharge prompt or sends
 * the purchase request. InSaleToggle picks CurrentPrice or OriginalPrice from StoreType and needs
 * _info set, so SetData must come before any slider or button event.
 */
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ShopDetailPanel : MonoBehaviour
    {
        [SerializeField]
        protected ItemRectForDetail Icon;
        [SerializeField]
        protected CodSlider Bar;
        [SerializeField] 
        protected CodOriginalButton Btn;
        [SerializeField] 
        protected Image PriceIcon;
        [SerializeField] 
        protected Text PriceTxt;
        private StoreItemInfo _info;
        
        private void Start()
        {
            Btn.onValueChanged+=OnBtnClick;
            Bar.onValueChanged += OnBarChange;
        }

        /// <summary>
        /// The total is quantity times unit price, formatted with group separators: with BarValue 3
        /// and a price of 1200, the text reads 3,600 under a culture that groups with commas.
        /// </summary>
        private void OnBarChange()
        {
            int price;
            if (InSaleToggle())
            {
                price = _info.CurrentPrice;
            }
            else
            {
                price = _info.OriginalPrice;
            }

            PriceTxt.text = (Bar.BarValue*price).ToString("n0");
        }

        /// <summary>
        /// On a short balance, the confirm action opens the diamond shop window and nothing is
        /// bought. Otherwise the quantity is recorded under the store id in BuyItemNumTempDic
        /// before the request is sent.
        /// </summary>
        private void OnBtnClick()
        {
            if (!CheckCanBuy())
            {
                var messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Title = LangUtil.GetString("UI_Shop_InsBalance");
                messageBoxInfo.Contents = LangUtil.GetString("UI_Shop_InsCurrency");
                messageBoxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Button_Recharge");
                messageBoxInfo.ConfirnAction += () =>
                {
                    var data = new DiamondShopData();
                    data.Type = IapType.IapItemBuyDiamond;
                    CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
                };
                MessageBoxManager.Instance.Show(messageBoxInfo);
                return;
            }

            ItemShopModelView.BuyItemNumTempDic.Add(_info.Id,(int)Bar.BarValue);
            PlayerNetManager.ReqStoreBuyItem(_info.Id, (int)Bar.BarValue);
        }

       private bool CheckCanBuy()
        {
            // Diamond and gold prices are checked against CODPoint for the whole quantity. Other
            // resources are checked against their own balance for the whole quantity.
            if (_info.CostResType == ResourceType.Diamond ||_info.CostResType == ResourceType.Gold)
            {
                if ( PlayerModel.PlayerData.CODPoint >= Bar.BarValue*_info.CurrentPrice)
                {
                    return true;
                }
            }
            else if(PlayerModel.PlayerData.GetResourceByResourceType(_info.CostResType) >= Bar.BarValue*_info.CurrentPrice)
            {
                return true;
            }
            return false;
        }

        public void SetData(StoreItemInfo info)
        {
            _info = info;
            Icon.SetItemId(info.ItemId);
            int price;
            if (InSaleToggle())
            {
                price = info.CurrentPrice;
            }
            else
            {
                price = info.OriginalPrice; 
            }
            PriceTxt.text = price.ToString("n0");
            int maxNum;
            // The slider maximum is how many units CODPoint covers: 1050 points at price 100 gives
            // floor(10.5) = 10. A non-positive price logs an error and uses a fixed maximum
            // instead of dividing by it.
            if ( PlayerModel.PlayerData.CODPoint>=price)
            {
                if (price <= 0)
                {
                    EDebug.LogError("价格出错。");
                    maxNum = 2;
                }
                else
                {
                    maxNum=Mathf.FloorToInt(PlayerModel.PlayerData.CODPoint/ (float)price);    
                }
                
                Btn.interactable = true;
            }
            else
            {
                // Not affordable even once: the slider is pinned to 1 and the buy button is
                // disabled.
                maxNum = 1;     
                Btn.interactable = false;
            }

            // A minimum of 1 keeps the purchase quantity positive, and the value resets to 1 for
            // each new item.
            Bar.BarMin = 1;
            Bar.BarMax = maxNum; 
            Bar.BarValue = 1;
        }

        /// <summary>
        /// True when StoreType is 1, which makes callers use CurrentPrice rather than
        /// OriginalPrice.
        /// </summary>
        public bool InSaleToggle()
        {
            return _info.StoreType==1;
        }

    }
}
