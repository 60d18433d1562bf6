/*
 * Shows one gift pack in the diamond shop and handles its purchase. InitView fills the cell from
 * an IapInfo: it resolves the price, sets up the buy button through ButtonViewChange and rebuilds
 * the reward list through InitItemsContent. Update runs a countdown to the pack's start or end
 * time, drops the pack from player data once no time is left, and re-enables a locked buy button
 * after a timeout. Type 2 packs are bought through PaymentManager; other types cost diamonds and
 * go to the server after a confirm box. Static price and payment-finish events re-run InitView and
 * unlock the button.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    /// <summary>
    /// Behaviour on one gift pack cell; nothing works until InitView has set _iapItem, and Update
    /// and OnEnable check for that.
    /// </summary>
    public class DiamondGiftPackageCell : MonoBehaviour
    {
        #region Inspector

        [SerializeField] protected GameObject BuyViewContent;

        [SerializeField] protected Text CloseTimeText;

        [SerializeField] protected GameObject HotSaleObj;

        [SerializeField] protected Text HotSaleText;
        
        [SerializeField] protected Text MustGetNumTitleText;
        
        [SerializeField] protected Text MustGetNumText;

        [SerializeField] protected Text TitleText;

        [SerializeField] protected Text SubTitleText;

        [SerializeField] protected Button BuyBtn;

        [SerializeField] protected Text BuyButtonText;

        [SerializeField] protected Text BuyButtonDiamondText;

        [SerializeField] protected Text BuyButtonDiamondValueText;

        [SerializeField] protected Image ImgBg;

        [SerializeField] protected Transform RewardItemsContent;

        [SerializeField] protected DiamondShopItemRect ItemRectPrefab;

        [SerializeField] protected Text OldPriceText;

        [SerializeField] protected GameObject DiscountPricObj;

        [SerializeField] protected Text NewPriceText;

        [SerializeField] protected GameObject DiscountObj;

        [SerializeField] protected Text DiscountText;
        #endregion


        /// <summary>
        /// Not read or written in this class; the reward rows are tracked as children of
        /// RewardItemsContent instead.
        /// </summary>
        private List<DiamondShopItemRect> itemList;

        /// <summary>
        /// Built only on the type 2 branch of ButtonViewChange. OnItemClick treats null as a
        /// product data error.
        /// </summary>
        private PaymentItemInfo _paymentInfo;

        private IapInfo _iapItem;

        /// <summary>
        /// Resolved display price: the platform store price if there is one, else "US$" plus the
        /// configured dollar amount.
        /// </summary>
        private string _price;

        /// <summary>
        /// Seconds left until the next once-a-second expiry check in Update.
        /// </summary>
        private float _timer = 1f;

        /// <summary>
        /// Seconds a disabled buy button waits before Update enables it again.
        /// </summary>
        private float _timerBuyBtn = 10f;


        private void Start()
        {
            // The events are reached through the EventHelper type, so they outlive this cell;
            // OnDestroy removes these handlers in reverse order.
            EventHelper.UpdateProductPrice += OnUpdateProductPrice;
            EventHelper.PayFinishUpdate += OnPayFinishCallback;
            BuyBtn.onClick.AddListener(OnItemClick);
        }

        private void OnDestroy()
        {
            BuyBtn.onClick.RemoveListener(OnItemClick);
            EventHelper.PayFinishUpdate -= OnPayFinishCallback;
            EventHelper.UpdateProductPrice -= OnUpdateProductPrice;
        }

        private void OnEnable()
        {
            // Only re-fetches the product list once the cell has been initialised. A cell that has
            // not been filled yet has nothing to reprice.
            if (_iapItem != null)
            {
                PaymentManager.Instance.RetakeProductList();
            }
        }

        private void OnUpdateProductPrice()
        {
            EDebug.Log("DiamondGiftPackageCell  :OnUpdateProductPrice");
            // Re-runs the whole setup with the stored pack so a new platform price reaches the
            // button and discount labels. If no pack was set, InitView hides the cell.
            InitView(_iapItem);
        }

        #region Init

        public void InitView(IapInfo iapInfo)
        {
            // A missing pack or pack config hides the cell and leaves all earlier state untouched.
            if (iapInfo == null || iapInfo.Item == null)
            {
                gameObject.SetActive(false);
                return;
            }
            
            // For example, Dollar 4.99 gives "US$4.99" when GetPlatformPrice returns null or
            // empty.
            var price = "US$" + iapInfo.Item.Dollar;
            var platformPrice = PaymentManager.GetPlatformPrice(iapInfo.Item.ProductId);
            if (!string.IsNullOrEmpty(platformPrice))
            {
                price = platformPrice;
            }
            _price = price;
            _iapItem = iapInfo;
            // Every refresh unlocks the button, even in the middle of a purchase.
            BuyBtn.interactable = true;
            // Only an IsShowTime of exactly 1 shows the countdown. Update writes the countdown
            // text only while this object is active.
            CloseTimeText.gameObject.SetActive(_iapItem.Item.IsShowTime == 1);
            HotSaleObj.SetActive(iapInfo.Item.IsHot);
            HotSaleText.text = LangUtil.GetString("UI_IapBuyGift_HotTips");
            ImgBg.sprite = CODUtil.GetSpriteByName(iapInfo.Item.PopupImage, CODUtil.DefaultGift_PackageIcon);
            ImgBg.gameObject.SetActive(ImgBg.sprite != null);
            TitleText.text = LangUtil.GetString(iapInfo.Item.Name);
            SubTitleText.text = LangUtil.GetString(iapInfo.Item.SubName);
            MustGetNumTitleText.text = LangUtil.GetString("UI_IapBuyGift_MustGetTips");
            // The "must get" title is hidden by default and shown only for a positive Diamond
            // amount. MustGetNumText keeps its old value otherwise.
            MustGetNumTitleText.gameObject.SetActive(false);
            if (iapInfo.Item.Diamond > 0)
            {
                MustGetNumTitleText.gameObject.SetActive(true);
                MustGetNumText.text = "x" + iapInfo.Item.Diamond;
            }

            ButtonViewChange();
            InitItemsContent(_iapItem);
            // Called directly so the countdown text is right before the next frame. This also
            // takes this frame's deltaTime off both timers.
            Update();
        }

        private void ButtonViewChange()
        {
            // Greys the button to match its current interactable state before the labels are
            // chosen.
            UpDateButton();
            // Every label and discount object is hidden first, so each branch below turns on only
            // what it needs.
            BuyButtonText.gameObject.SetActive(false);
            BuyButtonDiamondText.gameObject.SetActive(false);
            BuyButtonDiamondValueText.gameObject.SetActive(false);
            DiscountObj.SetActive(false);
            DiscountPricObj.SetActive(false);
            // Type 2 is the store purchase path. Any other type is priced in diamonds.
            if (_iapItem.Item.Type == 2)
            {
                _paymentInfo = new PaymentItemInfo
                {
                    Sku = _iapItem.Item.ProductId,
                    Amount = _price,
                    ItemId = _iapItem.Id.ToString()
                };

                BuyButtonText.text = _price;

                // With a discount the price is shown in NewPriceText and BuyButtonText stays
                // hidden.
                if (_iapItem.Item.ShowValuePercent > 0)
                {
                    DiscountObj.SetActive(true);
                    DiscountPricObj.SetActive(true);
                    DiscountText.text = _iapItem.Item.ShowValuePercent + "%";
                    var priceNum = float.Parse(CommonUtils.GetPriceNum(_price));
                    // For example, ShowValuePercent 300 and a price of 4.99 give 0.03 times 100
                    // times... more exactly 3.0 × 4.99 = 14.97. That number, put into the price
                    // string by ReplaceCurrencyNum, fills OldPriceText.
                    var discountNum = (_iapItem.Item.ShowValuePercent * 1.0f / 100.0f) * priceNum;
                    var discountPrice = CommonUtils.ReplaceCurrencyNum(_price, discountNum);
                    var strPriceNum = CommonUtils.ReplaceCurrencyNum(_price, priceNum);
                    OldPriceText.gameObject.SetActive(discountNum > 0);
                    OldPriceText.text = discountPrice;
                    NewPriceText.text = _price;
                    
                    var oldRt = OldPriceText.GetComponent<RectTransform>();
                    // Strings longer than 7 characters get a fixed 210 by 60 box with the size
                    // fitter off. Shorter ones let the fitter size the text.
                    if(OldPriceText.text.Length > 7)
                    {
                        OldPriceText.GetComponent<ContentSizeFitter>().enabled = false;
                        oldRt.sizeDelta = new Vector2(210, 60);
                    }
                    else
                        OldPriceText.GetComponent<ContentSizeFitter>().enabled = true;
                }
                else
                {
                    BuyButtonText.gameObject.SetActive(true);
                }
            }
            else
            {
                BuyButtonDiamondText.gameObject.SetActive(true);
                BuyButtonDiamondValueText.gameObject.SetActive(true);
                BuyButtonDiamondText.text = LangUtil.GetString("UI_IapBuyGift_BuyButton");
                BuyButtonDiamondValueText.text = _iapItem.Item.DiamondPrice.ToString();
            }
        }

        private void UpDateButton()
        {
            // A grey image stands for a disabled button; every change to interactable is followed
            // by this call.
            UiEffectTool.SetImageGray(BuyBtn.GetComponent<Image>(), !BuyBtn.interactable);
        }

        private void OnPayFinishCallback()
        {
            // Unlocks the button when any payment finishes; the event carries no item, so every
            // locked cell reacts.
            if (!BuyBtn.interactable)
            {
                BuyBtn.interactable = true;
                UpDateButton();
            }
        }

        #endregion

        #region Common

        private void Update()
        {
            if (_iapItem == null || _iapItem.Item == null)
            {
                return;
            }

            var servertime = Utility.GetServerTime();
            // Stays -1 when neither time lies ahead, so the expiry check below treats the pack as
            // over.
            var closeTime = -1;
            var codeStr = string.Empty;
            if (_iapItem.EndTime > servertime)
            {
                long endTime = _iapItem.EndTime;
                // Times are divided by 1000 to give seconds. For example, EndTime 90,500 ahead of
                // server time gives 90.
                closeTime = (int) ((endTime - servertime) / 1000);
                codeStr = "UI_IapBuyGift_CloseTime";
            }

            // This check comes after the end time check, so a pack that has not started yet shows
            // its start countdown instead.
            if (_iapItem.StartTime > servertime)
            {
                long startTime = _iapItem.StartTime;
                closeTime = (int) ((startTime - servertime) / 1000);
                codeStr = "UI_IapBuyGift_StartTime";
            }

            if (CloseTimeText.gameObject.activeSelf && codeStr.Length > 0)
            {
                CloseTimeText.text = CommonUtils.SecondToString(closeTime);
            }

            _timer -= Time.deltaTime;
            // Expiry is checked once a second, not every frame.
            if (_timer <= 0)
            {
                _timer = 1f;
                if (closeTime <= 0)
                {
                    // Removes the pack from player data once its countdown reaches zero or was
                    // never set. The notify call goes out only when something was actually
                    // removed.
                    var result = PlayerModel.PlayerData.RemoveIapInfo(_iapItem.Id);
                    if (result)
                    {
                        PlayerNetManager.NotifyIapGiftInfo();
                    }
                }
            }

            // Safety unlock: a button still locked 10 seconds after a purchase started is enabled
            // again even with no payment-finish event.
            if (!BuyBtn.interactable)
            {
                _timerBuyBtn -= Time.deltaTime;
                if (_timerBuyBtn <= 0)
                {
                    _timerBuyBtn = 10.0f;
                    BuyBtn.interactable = true;
                    UpDateButton();
                }
            }
        }

        #endregion

        #region ButtonClick

        private void OnItemClick()
        {
            // Reads _iapItem without a null check, so the cell must be initialised before its
            // button is clicked.
            if (_iapItem.Item.Type == 2)
            {
                if (_paymentInfo == null)
                {
                    var box = new MessageBoxInfo
                    {
                        Contents = "Product Data Error!!!",
                        ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                        ConfirnAction = () =>
                        {
                            CODWindowManager.Instance.CloseWindow(UiViewEnum.DiamondShopView);
                        }
                    };
                    MessageBoxManager.Instance.Show(box);
                }
                else
                {
                    // Locks and greys the button before starting the store purchase to block
                    // repeat taps. OnPayFinishCallback or the 10 second timer in Update unlocks
                    // it.
                    BuyBtn.interactable = false;
                    UpDateButton();
                    PaymentManager.Instance.BuyItem(_paymentInfo);
                }
            }
            else
            {
                var box = new MessageBoxInfo();
                box.Title = string.Empty;
                // Not enough diamonds: confirming opens the diamond shop on its diamond-buying tab
                // instead of buying.
                if (PlayerModel.PlayerData.CODPoint < _iapItem.Item.DiamondPrice)
                {
                    box.Contents = LangUtil.GetString("UI_Exchange_NeedDiamond");
                    box.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    box.CancelText = LangUtil.GetString("UI_Common_Cancel");
                    box.ConfirnAction = () =>
                    {
                        var modelData = new DiamondShopData {Type = IapType.IapItemBuyDiamond};
                        CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, modelData);
                    };
                    box.CancelAction = MessageBoxManager.BoxHide;
                    MessageBoxManager.Instance.Show(box);
                }
                else
                {
                    box.Contents = LangUtil.GetString("UI_IapBuyGift_BuyGiftConfirm",
                        _iapItem.Item.DiamondPrice.ToString());
                    box.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    box.CancelText = LangUtil.GetString("UI_Common_Cancel");
                    // The server request is sent only after the player confirms. Cancel just hides
                    // the box.
                    box.ConfirnAction = () => { PlayerNetManager.ReqDiamondBuyGift(_iapItem.Id); };
                    box.CancelAction = MessageBoxManager.BoxHide;
                    MessageBoxManager.Instance.Show(box);
                }
            }
        }

        #endregion


        #region Internal

        private void InitItemsContent(IapInfo packInfo)
        {
            // Without a matching drop entry the method returns before clearing, so earlier reward
            // rows stay.
            var drop = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(packInfo.Item.DropId);
            if (drop == null)
                return;
            CODUtil.ClearAllChild(RewardItemsContent.gameObject);

            // ItemId, Count and ItemType are read as parallel lists by the same index. Their
            // length is taken from ItemId.
            for (int i = 0; i < drop.ItemId.Count; i++)
            {
                var item = new ProtoItem
                {
                    ItemId = drop.ItemId[i],
                    Count = drop.Count[i]
                };

                var itemAgent = new ItemAgent()
                {
                    Type = (RewardType) drop.ItemType[i],
                    ItemData = item
                };

                var rect =
                    Utility.AddChildAsLastSibling<DiamondShopItemRect>(ItemRectPrefab, RewardItemsContent, null);
                rect.SetData(itemAgent);
                rect.SetItemInfoData(itemAgent);
                // Rows alternate by index: 0, 2 and 4 get true, and 1 and 3 get false.
                rect.SetSingleLine(i % 2 == 0);
            }
        }

        #endregion
    }
}
