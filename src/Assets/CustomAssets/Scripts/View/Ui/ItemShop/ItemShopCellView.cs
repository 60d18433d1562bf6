/*
 * Draws one shop cell from its model view: icon, name, prices, limited-sale countdown, reset
 * countdown and buy button. Refresh redraws every part. Update ticks both countdowns every frame
 * and asks PlayerNetManager to reset this item's store info once its reset or end time has passed.
 * Pressing the cell's responser shows the item tips, and releasing it or leaving it closes them.
 * The buy button either opens the purchase popup or, when the player cannot buy, offers a recharge
 * prompt.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.View.Ui.ItemShop
{
    public class ItemShopCellView : ViewBase<ItemShopCellModelView>
    {
        [SerializeField] protected Button showBtn;
        [SerializeField] protected Button ClickButton;

        [SerializeField] protected Image ItemIcon;
        [SerializeField] protected Image QualityImage;

        [SerializeField] protected Text ItemName;
        [SerializeField] protected Text OriginalPriceText;
        [SerializeField] protected GameObject OriginalPriceRoot;
        [SerializeField] protected Text CurrentPriceText;
        [SerializeField] protected Text CellPercentText;

        [SerializeField] protected GameObject CurNumPerTotalNumRoot;
        [SerializeField] protected Text CurNumPerTotalNumText;

        [SerializeField] protected GameObject LastDayRoot;
        [SerializeField] protected Text LastDayText;

        [SerializeField] protected GameObject ResetTimeRoot;
        [SerializeField] protected Text ResetTimeText;

        /// <summary>
        /// Records whether this cell opened the tips, so OnDisable can close them if the cell goes
        /// away mid-press.
        /// </summary>
        [SerializeField] protected PointerResponser Responser;  //显示详情的触发器
        private bool _isShowingTips = false;

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshItemIconAndName();
            RefreshItemPrice();
            RefreshSaleInfo();
            RefreshResetInfo();
            RefreshBuyButton();
        }


        protected void OnEnable()
        {
            ClickButton.onClick.AddListener(OnClickButton);

            // The pointer events are static and shared by every responser, so subscribing is only
            // worthwhile when this cell has its own responser to match.
            if(Responser != null)
            {
                PointerResponser.PointerDownEvent += OnPointDown;
                PointerResponser.PointerUpEvent += OnPointUp;
                // Exit is handled like release, so sliding a finger off the cell also closes the
                // tips.
                PointerResponser.PointerExitEvent += OnPointUp;
            }
        }

        protected void OnDisable()
        {
            ClickButton.onClick.RemoveListener(OnClickButton);
            if (Responser != null)
            {
                PointerResponser.PointerDownEvent -= OnPointDown;
                PointerResponser.PointerUpEvent -= OnPointUp;
                PointerResponser.PointerExitEvent -= OnPointUp;
            }

            if(_isShowingTips)
            {
                _isShowingTips = false;
                CommonViewUtil.CloseItemTipsView();
            }
        }

        private void OnPointDown(PointerResponser arg1, PointerEventData arg2)
        {
            if(arg1 == Responser)
            {
                _isShowingTips = true;
                CommonViewUtil.ShowItemTipsView(ModelView.GdsItem);
            }
        }
        /// <summary>
        /// Unlike OnPointDown, this has no responser check: an up or exit from any responser closes
        /// the tips.
        /// </summary>
        private void OnPointUp(PointerResponser arg1, PointerEventData arg2)
        {
            _isShowingTips = false;
            CommonViewUtil.CloseItemTipsView();
        }

        protected void Update()
        {
            if(ModelView.IsWaitToReset)
            {
                // The times are in milliseconds and rounded up: 61500 ms left gives 61.5 and then
                // 62 seconds. A time already past is clamped to 0.
                int seconds = Mathf.CeilToInt((ModelView.StoreItemInfo.ResetTime - Utility.GetServerTime()) / 1000f);
                if(seconds < 0)
                {
                    seconds = 0;
                }
                ResetTimeText.text = Utility.FormatTimeFromSeconds(seconds);
            }

            if(ModelView.IsSalingCanBuy)
            {
                int seconds = Mathf.CeilToInt((ModelView.StoreItemInfo.EndTime - Utility.GetServerTime()) / 1000f);
                if(seconds < 0)
                {
                    seconds = 0;
                }
                var timeStr = Utility.FormatTimeFromSeconds(seconds);
                // This replaces the localised text set in RefreshSaleInfo with the bare time
                // string, every frame, while the sale is active.
                LastDayText.text = timeStr;
            }

            // While a sale is toggled on and its reset time has passed, the reset request is sent
            // on each frame that the condition still holds.
            if(ModelView.InSaleToggle && ModelView.StoreItemInfo.ResetTime < Utility.GetServerTime())
            {
                Model.NetManager.PlayerNetManager.ResetStorOneItemInfo(ModelView.StoreItemInfo.Id);
            }
            if(ModelView.InSaleToggle && ModelView.StoreItemInfo.EndTime < Utility.GetServerTime())
            {
                Model.NetManager.PlayerNetManager.ResetStorOneItemInfo(ModelView.StoreItemInfo.Id);
            }
        }


        private void OnClickButton()
        {
            // A player who cannot pay gets a message box whose confirm button opens the diamond
            // shop with the item-buy-diamond purchase type.
            if(!ModelView.PlayerCanBuy)
            {
                MessageBoxInfo messageBox = new MessageBoxInfo();
                messageBox.Title = LangUtil.GetString("UI_Shop_InsBalance");
                messageBox.Contents = LangUtil.GetString("UI_Shop_InsCurrency");
                messageBox.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageBox.ConfirmText = LangUtil.GetString("UI_Button_Recharge");
                messageBox.ConfirnAction += () =>
                {
                    var data = new DiamondShopData();
                    data.Type = Com.Albetro.Cod.Protocol.IapType.IapItemBuyDiamond;
                    CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data, WindowLayer.Window, WindowAni.DefaultOpen);
                };
                Singleton<MessageBoxManager>.Instance.Show(messageBox);
            }
            else
            {
                // A player who can pay gets the purchase popup with this cell's store entry.
                CODWindowManager.Instance.Open(UiViewEnum.StoreBuyItemView, ModelView.StoreItemInfo, WindowLayer.Popup);
            }
        }

        private void RefreshBuyButton()
        {
            // Buying is blocked while the item waits for its reset.
            ClickButton.interactable = !ModelView.IsWaitToReset;
        }


        private void RefreshItemIconAndName()
        {
            string icon = String.Empty;
            string name = String.Empty;
            int rare = 0;
            // Only the Item type fills in icon, name and rarity. The other types keep empty
            // strings and rarity 0, and DefaultItemIcon is passed alongside the empty icon name.
            // An unknown enum value throws.
            switch (ModelView.ShopItemType)
            {
                case ShopItemType.None:
                    break;
                case ShopItemType.Item:
                    icon = ModelView.GdsItem.Icon;
                    name = ModelView.GdsItem.Name;
                    rare = ModelView.GdsItem.Rare;
                    break;
                case ShopItemType.Hero:
                    break;
                case ShopItemType.Weapon:
                    break;
                case ShopItemType.OutBuilding:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            ItemIcon.sprite = CODUtil.GetSpriteByName(icon, CODUtil.DefaultItemIcon);
            ItemName.text = LangUtil.GetString(name);
            QualityImage.color = CODUtil.GetColorByRare(rare);

            // The icon and the quality frame are greyed out together while the item waits for its
            // reset.
            UiEffectTool.SetImageGray(ItemIcon, ModelView.IsWaitToReset);
            UiEffectTool.SetImageGray(QualityImage, ModelView.IsWaitToReset);
        }

        private void RefreshItemPrice()
        {
            OriginalPriceRoot.SetActive(ModelView.InSaleToggle);
            if (ModelView.InSaleToggle)
            {
                OriginalPriceText.text = ModelView.StoreItemInfo.OriginalPrice.ToString();
                CurrentPriceText.text = ModelView.StoreItemInfo.CurrentPrice.ToString();
                // The percentage is relative to the original price: current 80 against original
                // 100 gives -20%. The operand is a float, so a zero original price yields infinity
                // or NaN rather than a divide-by-zero exception.
                CellPercentText.text = Math.Round((((ModelView.StoreItemInfo.CurrentPrice - ModelView.StoreItemInfo.OriginalPrice) * 1.0f) / ModelView.StoreItemInfo.OriginalPrice * 100)) +"%";
            }
            else
            {
                // Without a sale, the current-price text shows the original price and the
                // strike-through group is hidden.
                CurrentPriceText.text = ModelView.StoreItemInfo.OriginalPrice.ToString();
            }

            CurNumPerTotalNumRoot.SetActive(ModelView.IsSalingCanBuy);
            if (ModelView.IsSalingCanBuy)
            {
                // Shows purchases so far against the limit, for example "3/5".
                CurNumPerTotalNumText.text = ModelView.StoreItemInfo.CurBuytimes + "/" + ModelView.StoreItemInfo.LimitBuytimes;
            }
        }

        private void RefreshSaleInfo()
        {
            var isSalingTime = ModelView.IsSalingCanBuy;
            LastDayRoot.SetActive(isSalingTime);
            if(isSalingTime)
            {
                // The cast applies to the millisecond difference before the integer division, so
                // 61500 ms becomes 61 seconds. This rounds down, unlike the ceiling used in
                // Update.
                string times = Utility.FormatTimeFromSeconds((int)(ModelView.StoreItemInfo.EndTime - Utility.GetServerTime()) / 1000);
                LastDayText.text = LangUtil.GetString("UI_Shop_Last_Time", times) ;
            }
        }

        private void RefreshResetInfo()
        {
            ResetTimeRoot.SetActive(ModelView.IsWaitToReset);
            if(ModelView.IsWaitToReset)
            {
                // The result is not clamped at zero here; Update overwrites this text with a
                // clamped value on the next frame.
                ResetTimeText.text = Utility.FormatTimeFromSeconds((int)((ModelView.StoreItemInfo.ResetTime - Utility.GetServerTime()) / 1000));
            }
        }


    }
}
