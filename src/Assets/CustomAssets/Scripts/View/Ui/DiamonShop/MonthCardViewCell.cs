/*
 * Drives one month-card offer cell in the diamond shop. InitView fills titles, price, discount and
 * reward icons from an IapInfo and builds the purchase requests. Update runs every frame: it
 * switches between the buy row and the daily claim row and counts down timers. Which row shows
 * depends on the player's MonthCardInfo for this item and on server time; the claim button is
 * enabled once per day and otherwise shows a countdown. Buy and subscribe buttons stay disabled
 * while a purchase is pending, until the PayFinishUpdate event arrives or ten seconds pass.
 */
using NormalRemindPopModelView = Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class MonthCardViewCell : MonoBehaviour
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text SubTitleText;

        [SerializeField] protected Text MustGetNumTitleText;
        [SerializeField] protected Text MustGetNumText;

        [SerializeField] protected GameObject HotSaleObj;
        [SerializeField] protected Button InfoButton;
        [SerializeField] protected GameObject DiscountObj;
        [SerializeField] protected Text DiscountText;

        [SerializeField] protected Image ImgBg;

        [SerializeField] protected Transform RewardItemsContent;
        [SerializeField] protected DiamondShopItemRect ItemRectPrefab;

        [SerializeField] protected GameObject BuyObj;
        [SerializeField] protected Button BuyBtn;
        [SerializeField] protected Text BuyButtonText;
        [SerializeField] protected Text BuyButtonPriceText;

        [SerializeField] protected GameObject SubscritionBtnContent;
        [SerializeField] protected Button SubscritionBtn;
        [SerializeField] protected Text SubscritionBtnText;
        [SerializeField] protected Text SubscritionPriceText;

        [SerializeField] protected GameObject ReceiveObj;
        [SerializeField] protected Button ReceiveBtn;
        [SerializeField] protected GameObject ReceiveRedPointObj;
        [SerializeField] protected Text ReceiveBtnText;
        [SerializeField] protected Text ReceiveBtnTimeText;
        [SerializeField] protected Text RemaingDayNumberText;
        [SerializeField] protected Text RemaingTimeText;

        private List<DiamondShopItemRect> itemList;

        /// <summary>
        /// Seconds left before Update re-enables a disabled buy button; reset to 10 when it runs
        /// out.
        /// </summary>
        private float _timerBuyBtn = 10f;
        /// <summary>
        /// Same countdown for the subscribe button, only ticked while that button is active.
        /// </summary>
        private float _timerSubscritionBtn = 10f;
        /// <summary>
        /// Request sent on buy, built by InitView; while it is null, OnItemClick shows an error box
        /// instead of buying.
        /// </summary>
        private PaymentItemInfo _paymentInfo;
        /// <summary>
        /// Request for the renewing product, built only when the platform reports a price for
        /// ProductIdRenew.
        /// </summary>
        private PaymentItemInfo _paymentSubscritionInfo;
        private IapInfo _iapItem;
        /// <summary>
        /// The player's card record for _iapItem.Id, if any; whether it exists and its ExpiredTime
        /// decide between buying and claiming.
        /// </summary>
        private MonthCardInfo _monthCardInfo;

        private void Start()
        {
            // Price updates re-run InitView with the stored item, and payment completion
            // re-enables greyed buttons; both handlers are removed in OnDestroy.
            EventHelper.UpdateProductPrice += OnUpdateProductPrice;
            EventHelper.PayFinishUpdate += OnPayFinishCallback;
            BuyBtn.onClick.AddListener(OnItemClick);
            SubscritionBtn.onClick.AddListener(OnSubscritionBtnClick);
            ReceiveBtn.onClick.AddListener(OnReceiveBtnClick);
            InfoButton.onClick.AddListener(OnInfoButtonClick);
        }

        private void OnDestroy()
        {
            EventHelper.UpdateProductPrice -= OnUpdateProductPrice;
            EventHelper.PayFinishUpdate -= OnPayFinishCallback;
        }

        private void OnUpdateProductPrice()
        {
            InitView(_iapItem);
        }

        private void OnEnable()
        {
            // Only after InitView has stored an item; any later UpdateProductPrice event then
            // re-runs InitView with the refreshed prices.
            if (_iapItem != null)
            {
                //re-get product valid price from SDK
                NoObjSingleton<PaymentManager>.Instance.RetakeProductList();
            }
        }

        /// <summary>
        /// Fills the cell from one IapInfo. Null input, a missing Item, or an Item.Type other than
        /// 2 hides the whole GameObject and leaves earlier state as it was. It ends by calling
        /// Update once, so the row choice and countdown are right in the same frame.
        /// </summary>
        public void InitView(IapInfo iapInfo)
        {
            if (iapInfo == null || iapInfo.Item == null || iapInfo.Item.Type != 2)
            {
                gameObject.SetActive(false);
                return;
            }

            _iapItem = iapInfo;
            // _monthCardInfo is assigned only when the player has a record for this id; otherwise
            // it is left unchanged.
            if (PlayerModel.PlayerData.MonthCardInfos.ContainsKey(_iapItem.Id))
            {
                _monthCardInfo = PlayerModel.PlayerData.MonthCardInfos[_iapItem.Id];
            }

            // Fallback price text built from the configured dollar value, e.g. Dollar 4.99 gives
            // "US$4.99"; a non-empty platform price replaces it.
            var iapPrice = "US$" + iapInfo.Item.Dollar;
            var platformPrice = PaymentManager.GetPlatformPrice(iapInfo.Item.ProductId);
            if (!string.IsNullOrEmpty(platformPrice))
            {
                iapPrice = platformPrice;
            }

            var platformSubscritionPrice = PaymentManager.GetPlatformPrice(iapInfo.Item.ProductIdRenew);

            // Hidden on every call and shown again below only if the renewing product has a
            // platform price.
            SubscritionBtnContent.SetActive(false);

            UpdateBuyAndReceiveBtn();
            BuyButtonText.text = LangUtil.GetString("UI_BlackMarket_ExchangeButton");
            SubscritionBtnText.text = LangUtil.GetString("UI_Button_MonthCard_Subscribe");
            ReceiveBtnText.text = LangUtil.GetString("UI_Button_Mission_Receive");
            RemaingTimeText.text = LangUtil.GetString("UI_MonthCard_RemaingTimeTips");

            // The guaranteed-amount line stays hidden unless Item.Diamond is positive; e.g. 300
            // shows "x300".
            MustGetNumTitleText.gameObject.SetActive(false);
            MustGetNumTitleText.text = LangUtil.GetString("UI_IapBuyGift_MustGetTips");
            if (iapInfo.Item.Diamond > 0)
            {
                MustGetNumTitleText.gameObject.SetActive(true);
                MustGetNumText.text = "x" + iapInfo.Item.Diamond;
            }

            TitleText.text = LangUtil.GetString(iapInfo.Item.Name);
            SubTitleText.text = LangUtil.GetString(iapInfo.Item.SubName);
            ImgBg.sprite = CODUtil.GetSpriteByName(iapInfo.Item.PopupImage, CODUtil.DefaultGift_PackageIcon);
            // The background is hidden when GetSpriteByName returned no sprite.
            ImgBg.gameObject.SetActive(ImgBg.sprite != null);

            HotSaleObj.SetActive(iapInfo.Item.IsHot);
            // The discount badge shows only for a positive percentage; its text is set even while
            // hidden.
            DiscountObj.SetActive(iapInfo.Item.ShowValuePercent > 0);
            DiscountText.text = iapInfo.Item.ShowValuePercent + "%";

            // Amount holds the displayed price string, platform or fallback, rather than a number.
            _paymentInfo = new PaymentItemInfo()
            {
                Sku = _iapItem.Item.ProductId,
                Amount = iapPrice,
                ItemId = _iapItem.Id.ToString()
            };

            BuyButtonPriceText.text = iapPrice;

            if (!string.IsNullOrEmpty(platformSubscritionPrice))
            {
                SubscritionBtnContent.gameObject.SetActive(true);
                _paymentSubscritionInfo = new PaymentItemInfo()
                {
                    Sku = _iapItem.Item.ProductIdRenew,
                    Amount = platformSubscritionPrice,
                    ItemId = _iapItem.Id.ToString()
                };

                SubscritionPriceText.text = platformSubscritionPrice;
            }

            // Rebuilds the reward icons from the item's drop table.
            InitItemsContent(_iapItem);

            Update();
        }

        /// <summary>
        /// Shows exactly one of the buy and claim rows. Buy shows when there is no card or its
        /// ExpiredTime is before server time; claim shows while the card is still running. The
        /// claim button is re-enabled on every call, and Update disables it again in the same frame
        /// when a claim is not yet available.
        /// </summary>
        private void UpdateBuyAndReceiveBtn()
        {
            BuyObj.SetActive(false);
            ReceiveObj.SetActive(false);
            ReceiveBtn.interactable = true;

            if (_monthCardInfo != null)
            {
                if (_monthCardInfo.ExpiredTime < Utility.GetServerTime())
                {
                    BuyObj.SetActive(true);
                }
                else
                {
                    ReceiveObj.SetActive(true);
                }
            }
            else
            {
                BuyObj.SetActive(true);
            }
            // After the rows are set, so an active claim row shows the enabled button.
            UpdateReceiveBtn();
        }

        /// <summary>
        /// Re-enables and un-greys whichever of the buy and subscribe buttons was disabled; the
        /// subscribe button is only touched while it is active.
        /// </summary>
        private void OnPayFinishCallback()
        {
            if (!BuyBtn.interactable)
            {
                BuyBtn.interactable = true;
                UiEffectTool.SetImageGray(BuyBtn.GetComponent<Image>(), !BuyBtn.interactable);
            }

            if (SubscritionBtn.gameObject.activeSelf && !SubscritionBtn.interactable)
            {
                SubscritionBtn.interactable = true;
                UiEffectTool.SetImageGray(SubscritionBtn.GetComponent<Image>(), !SubscritionBtn.interactable);
            }
        }

        /// <summary>
        /// Runs every frame and is also called directly from InitView and OnReceiveBtnClick. With a
        /// card, it first picks the row. For the claim row it then updates the days left and the
        /// claim state. Last, it ticks the ten-second re-enable timers of the purchase buttons.
        /// </summary>
        private void Update()
        {
            if (_monthCardInfo != null)
            {
                UpdateBuyAndReceiveBtn();
            }

            if (ReceiveObj.activeSelf)
            {
                var serverTime = Utility.GetServerTime();
                // True when the last reward time is not on today's date according to
                // CommonUtils.IsSameDay, which means a claim is available.
                var isSameDay = !CommonUtils.IsSameDay(_monthCardInfo.LastRewardTime);
                // Time values are treated as milliseconds, so dividing by 1000 gives the seconds
                // left on the card.
                var remaingSecond = (_monthCardInfo.ExpiredTime - serverTime) / 1000;
                RemaingDayNumberText.text = GetRemaingDay((int) remaingSecond).ToString();

                // The button is restyled only when its interactable state actually changes.
                if (isSameDay)
                {
                    if (!ReceiveBtn.interactable)
                    {
                        ReceiveBtn.interactable = true;
                        UpdateReceiveBtn();
                    }
                }
                else
                {
                    if (ReceiveBtn.interactable)
                    {
                        ReceiveBtn.interactable = false;
                        UpdateReceiveBtn();
                    }

                    // Countdown to the next day: 86400 minus CommonUtils.GetDaySeconds for the
                    // current server time in seconds, formatted by ConvertTimeToDDHHmmss.
                    int remainSecond = 86400 - CommonUtils.GetDaySeconds((int) (serverTime / 1000));
                    ReceiveBtnTimeText.text = CommonUtils.ConvertTimeToDDHHmmss(remainSecond);
                }
            }

            // A disabled buy button comes back after 10 seconds of accumulated frame time even if
            // no payment event arrives.
            if (!BuyBtn.interactable)
            {
                _timerBuyBtn -= Time.deltaTime;
                if (_timerBuyBtn <= 0)
                {
                    _timerBuyBtn = 10f;
                    BuyBtn.interactable = true;
                    UiEffectTool.SetImageGray(BuyBtn.GetComponent<Image>(), !BuyBtn.interactable);
                }
            }

            if (SubscritionBtn.gameObject.activeSelf && !SubscritionBtn.interactable)
            {
                _timerSubscritionBtn -= Time.deltaTime;
                if (_timerSubscritionBtn <= 0)
                {
                    _timerSubscritionBtn = 10f;
                    SubscritionBtn.interactable = true;
                    UiEffectTool.SetImageGray(SubscritionBtn.GetComponent<Image>(), !SubscritionBtn.interactable);
                }
            }
        }

        /// <summary>
        /// Styles the claim row from ReceiveBtn.interactable. When claimable it shows a white
        /// button, the label and the red point. Otherwise it shows a greyed button and the
        /// countdown text instead. It does nothing while the claim row is hidden.
        /// </summary>
        private void UpdateReceiveBtn()
        {
            if (ReceiveObj.activeSelf)
            {
                var btnImg = ReceiveBtn.GetComponent<Image>();
                UiEffectTool.SetImageGray(btnImg, !ReceiveBtn.interactable);
                btnImg.color = (ReceiveBtn.interactable) ? Color.white : new Color(0.5019608f, 0.5019608f, 0.5019608f, 255f);

                ReceiveBtnText.gameObject.SetActive(ReceiveBtn.interactable);
                ReceiveBtnTimeText.gameObject.SetActive(!ReceiveBtn.interactable);

                ReceiveRedPointObj.SetActive(ReceiveBtn.interactable);
            }
        }

        /// <summary>
        /// Converts seconds to a day count that starts at 1, with each unit step applied only above
        /// 60 s, 60 min and 24 h. E.g. 90000 s gives 1500 min, 25 h, 1 day, so the result is 2.
        /// Exactly 86400 s gives 24 h, which is not above 24, so the result is 1. Zero or negative
        /// input also returns 1.
        /// </summary>
        private int GetRemaingDay(int second)
        {
            int day = 0;
            int hour = 0;
            int min = 0;
            if (second > 60)
            {
                min = second / 60;
            }

            if (min > 60)
            {
                hour = min / 60;
            }

            if (hour > 24)
            {
                day = hour / 24;
            }

            return day + 1;
        }

        /// <summary>
        /// With no payment info, shows an error box whose confirm closes the diamond shop.
        /// Otherwise it disables and greys the buy button before starting the purchase. That blocks
        /// repeated taps until PayFinishUpdate or the Update timer re-enables the button.
        /// </summary>
        private void OnItemClick()
        {
            if (_paymentInfo == null)
            {
                var msg = new MessageBoxInfo()
                {
                    Contents = "Product Data Error!!!",
                    ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                    ConfirnAction = () =>
                    {
                        CODWindowManager.Instance.CloseWindow(UiViewEnum.DiamondShopView);
                    }
                };
                Foundation.Common.Singleton<MessageBoxManager>.Instance.Show(msg);
            }
            else
            {
                BuyBtn.interactable = false;
                UiEffectTool.SetImageGray(BuyBtn.GetComponent<Image>(), !BuyBtn.interactable);
                NoObjSingleton<PaymentManager>.Instance.BuyItem(_paymentInfo);
            }
        }

        /// <summary>
        /// Same null check as buying. Otherwise it first asks for confirmation, with
        /// Android-specific text. Only the confirm action disables the subscribe button and starts
        /// the renewing purchase; cancel just hides the box.
        /// </summary>
        private void OnSubscritionBtnClick()
        {
            if (_paymentSubscritionInfo == null)
            {
                var msg = new MessageBoxInfo()
                {
                    Contents = "Product Data Error!!!",
                    ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                    ConfirnAction = () =>
                    {
                        CODWindowManager.Instance.CloseWindow(UiViewEnum.DiamondShopView);
                    }
                };
                Foundation.Common.Singleton<MessageBoxManager>.Instance.Show(msg);
            }
            else
            {
                var msg = new MessageBoxInfo();
                msg.Title = LangUtil.GetString("IDS_Iap_MonthCard_Reminder_Title");
                if (Application.platform == RuntimePlatform.Android)
                {
                    msg.Contents = LangUtil.GetString("IDS_Iap_MonthCard_Reminder_Content_GP");
                }
                else
                {
                    msg.Contents = LangUtil.GetString("IDS_Iap_MonthCard_Reminder_Content");
                }

                msg.ConfirmText = LangUtil.GetString("IDS_Iap_MonthCard_Reminder_button_ContinuePurchase");
                msg.CancelText = LangUtil.GetString("IDS_Iap_MonthCard_Reminder_button_Cancel");
                msg.ConfirnAction = () =>
                {
                    SubscritionBtn.interactable = false;
                    UiEffectTool.SetImageGray(SubscritionBtn.GetComponent<Image>(), !SubscritionBtn.interactable);
                    NoObjSingleton<PaymentManager>.Instance.BuyItem(_paymentSubscritionInfo);
                };
                msg.CancelAction = MessageBoxManager.BoxHide;
                Foundation.Common.Singleton<MessageBoxManager>.Instance.Show(msg);
            }
        }

        /// <summary>
        /// Sends the claim request for the card's Id, then runs Update at once so the row reflects
        /// the current state.
        /// </summary>
        private void OnReceiveBtnClick()
        {
            PlayerNetManager.ReqRewardMonthCard(_monthCardInfo.Id);
            Update();
        }

        /// <summary>
        /// Opens the description window with Android-specific content text and confirm and cancel
        /// labels.
        /// </summary>
        private void OnInfoButtonClick()
        {
            NormalRemindPopModelView.NormalDescriptionParam param = new NormalRemindPopModelView.NormalDescriptionParam();
            param.Title = LangUtil.GetString("UI_MonthCard_DetailTitle");
            if (Application.platform == RuntimePlatform.Android)
            {
                param.Contents = LangUtil.GetString(LangUtil.GetString("UI_MonthCard_DetailContent_Gp"));
            }
            else
            {
                param.Contents = LangUtil.GetString(LangUtil.GetString("UI_MonthCard_DetailContent"));
            }
            
            param.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            param.CancelText = LangUtil.GetString("UI_Common_Cancel");

            CODWindowManager.Instance.Open(UiViewEnum.NormalDescriptionView, param);
        }

        /// <summary>
        /// Clears existing icons, then adds one DiamondShopItemRect per drop entry. ItemId, Count
        /// and ItemType are parallel lists read at the same index. With no drop record, the content
        /// stays empty.
        /// </summary>
        private void InitItemsContent(IapInfo packInfo)
        {
            CODUtil.ClearAllChild(RewardItemsContent.gameObject);

            DropShow gds = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(packInfo.Item.DropId);
            if (gds == null)
            {
                return;
            }


            for (var i = 0; i < gds.ItemId.Count; i++)
            {
                ProtoItem tempData = new ProtoItem
                {
                    ItemId = gds.ItemId[i],
                    Count = gds.Count[i]
                };

                ItemAgent itemData = new ItemAgent {Type = (RewardType) gds.ItemType[i], ItemData = tempData};
                var item = Utility.AddChildAsLastSibling<DiamondShopItemRect>(ItemRectPrefab, RewardItemsContent);
                item.SetData(itemData);
                item.SetItemInfoData(itemData);
                // Alternates the layout flag: even indices such as 0 and 2 pass true, odd ones
                // pass false.
                item.SetSingleLine(i%2 == 0);
            }
        }
    }
}
