/*
 * Shows one black-market offer as a cell: the item, its full price, a discount badge, and either a
 * sold-out button or a buy button showing the discounted price. SetData fills every widget from a
 * BlackMarketItemInfo and keeps that info for the handlers. While the cell is enabled, it listens
 * to EventHelper.BlackMarketUpdateAction and redraws itself when the broadcast offer has its Id.
 * Both buy buttons route to one click handler. That handler checks the player's holding against
 * the discounted price, then either shows a message box or opens BlackMarketBuyItemView with a
 * clone of the offer.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;

using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.Model.ClientSync;


namespace Assets.CustomAssets.Scripts.View.Ui.BlackMarketView
{
    public class BlackMarketItemCell : MonoBehaviour
    {
        #region editor

        [SerializeField]
        protected ItemRect ItemRect;

        [SerializeField]
        protected Transform ItemRectContent;

        [SerializeField]
        protected Transform SaleContent;

        [SerializeField]
        protected Image SaleTextBgImage;

        [SerializeField]
        [Tooltip("折扣")]
        protected Text SaleText;

        [SerializeField]
        [Tooltip("兑换消耗的资源图片")]
        protected Image CostIcon;

        [Tooltip("原价")]
        [SerializeField]
        protected Text CostText;

        [SerializeField]
        protected Image SaleBtnIcon;

        [SerializeField]
        protected Image SaleBtnCpIcon;

        [SerializeField]
        protected Button SoldButton;

        [SerializeField]
        protected Text SoldButtonText;

        [SerializeField]
        protected Button ExchangeButton;

        [Tooltip("兑换消耗的资源图片")]
        [SerializeField]
        protected Image ExchangeButtonIcon;

        [Tooltip("现价")]
        [SerializeField]
        protected Text ExchangeButtonText;

        [SerializeField]
        protected Button CostButton;

        [SerializeField]
        protected Text CostButtonText;

        #endregion

        #region data

        /// <summary>
        /// Offer last passed to SetData. The click and update handlers read its Id, ExchangNum,
        /// Resource and Discount, so SetData has to have run before either of them can fire.
        /// </summary>
        private BlackMarketItemInfo _blackMarketItemInfo;


        #endregion

        #region MonoBehaviour

        /// <summary>
        /// Subscribing here and unsubscribing in OnDisable keeps one listener per button and event
        /// across enable cycles. SetData decides which of the two buy buttons is visible, based on
        /// the resource type.
        /// </summary>
        private void OnEnable()
        {         
            EventHelper.BlackMarketUpdateAction += OnBlackMarketItemInfoUpdate;
            ExchangeButton.onClick.AddListener(OnExchangeClick);
            CostButton.onClick.AddListener(OnExchangeClick);
        }

        private void OnDisable()
        {       
            EventHelper.BlackMarketUpdateAction -= OnBlackMarketItemInfoUpdate;
            ExchangeButton.onClick.RemoveListener(OnExchangeClick);
            CostButton.onClick.RemoveListener(OnExchangeClick);
        }

        #endregion

        #region function
        public void SetData(BlackMarketItemInfo itemInfo)
        {
            _blackMarketItemInfo = itemInfo;
            // The badge is hidden only when Discount is exactly 0.
            SaleContent.gameObject.SetActive(itemInfo.Discount != 0);
            CostIcon.sprite = CODUtil.GetResIconSpriteByType(itemInfo.Resource.Type);
            CostIcon.SetNativeSize();
            // CostText always shows the undiscounted count; the discounted price goes on the buy
            // button instead.
            CostText.text = itemInfo.Resource.Count.ToString();
            SaleText.text = "-" + itemInfo.Discount + "%";
            // Each call instantiates a further ItemRect from the serialized template under
            // ItemRectContent and fills it as a plain item reward.
            var rect = ItemRect.AddChildAsLastSibling<ItemRect>(ItemRectContent);
            var item = new ItemAgent
            {
                Type = RewardType.Item,
                ItemData = itemInfo.Item
            };
            rect.SetData(item);
            rect.SetItemInfoData(item);
            rect.transform.SetParent(ItemRectContent);
           
            // The offer counts as sold out when ExchangNum is zero or below. Then only SoldButton
            // is shown, and the badge text, its background, the button icon and the item are
            // grayed.
            if (itemInfo.ExchangNum <= 0)
            {
                SoldButton.gameObject.SetActive(true);
                ExchangeButton.gameObject.SetActive(false);
                CostButton.gameObject.SetActive(false);
                SoldButtonText.text = LangUtil.GetString("UI_BlackMarket_Sold");
                SaleText.color = Color.gray;
                UiEffectTool.SetImageGray(SaleTextBgImage, true);
                UiEffectTool.SetImageGray(SaleBtnIcon, true);
                SaleBtnCpIcon.gameObject.SetActive(false);
                rect.SetGray();

            }
            else
            {
                SoldButton.gameObject.SetActive(false);
                SaleText.color = Color.white;
                UiEffectTool.SetImageGray(SaleTextBgImage,false);
                UiEffectTool.SetImageGray(SaleBtnIcon, false);
                SaleBtnCpIcon.gameObject.SetActive(true);

                // Discount is a percentage, and the int cast truncates: Count 333 at Discount 15
                // gives 333 * 0.85 = 283.05, shown as 283. A Discount of 0 keeps the full price.
                var cost = (int)(itemInfo.Resource.Count * (1 - itemInfo.Discount * 0.01f));              
                // Gold prices go on CostButton as text only; any other resource uses
                // ExchangeButton with that resource's icon set from its type.
                if (itemInfo.Resource.Type == ResourceType.Gold)
                {
                    ExchangeButton.gameObject.SetActive(false);
                    CostButton.gameObject.SetActive(true);
                    CostButtonText.text = cost.ToString();
                }
                else
                {
                    ExchangeButton.gameObject.SetActive(true);
                    CostButton.gameObject.SetActive(false);
                    ExchangeButtonIcon.sprite = CODUtil.GetResIconSpriteByType(itemInfo.Resource.Type);
                    ExchangeButtonIcon.SetNativeSize();
                    ExchangeButtonText.text = cost.ToString();
                }
            }
        }

        private void OnExchangeClick()
        {
            // Clicks on a sold-out offer end here without any message.
            if (_blackMarketItemInfo.ExchangNum <= 0)
            {
                return;
            }
            // This uses the same formula as SetData, so the checked price matches the displayed
            // one. The player's holding is read with containProtect set to true.
            var cost = (int)(_blackMarketItemInfo.Resource.Count * (1 - _blackMarketItemInfo.Discount * 0.01f));
            var myNum = PlayerModel.PlayerData.GetResourceOrCPByResourceType(_blackMarketItemInfo.Resource.Type, containProtect: true);
            if (myNum < cost)
            {
                var messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Contents = LangUtil.GetString("UI_BlackMarket_NeedResource",
                    CODUtil.GetResourceNameByType(_blackMarketItemInfo.Resource.Type));
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.ConfirnAction = OnConfirmActionClick;
                messageBoxInfo.Title = string.Empty;
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
                return;
            }

            // Reached only for an offer that is in stock and affordable. The buy view receives a
            // Clone() of the offer, not the cell's own field.
            CODWindowManager.Instance.Open(UiViewEnum.BlackMarketBuyItemView, _blackMarketItemInfo.Clone());
        }

        /// <summary>
        /// Confirm callback of the insufficient-resource box. Its body is empty, so confirming runs
        /// nothing in this cell.
        /// </summary>
        private void OnConfirmActionClick()
        {

        }

        private void OnBlackMarketItemInfoUpdate(BlackMarketItemInfo itemInfo)
        {
            // Every cell receives each broadcast, so the Id check limits the redraw to the cell
            // showing that offer. A null update is ignored.
            if (itemInfo == null || itemInfo.Id != _blackMarketItemInfo.Id)
            {
                return;
            }
            SetData(itemInfo);
        }

        #endregion

    }


}
