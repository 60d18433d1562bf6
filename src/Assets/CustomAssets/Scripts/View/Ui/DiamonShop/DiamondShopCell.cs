/*
 * Drives one purchasable diamond pack in the shop list. InitView fills the price, icon, texts and
 * first-recharge marker from an IapInfo, then builds the PaymentItemInfo that a click passes to
 * PaymentManager.BuyItem. A click disables the buy button. It comes back when the pay-finish event
 * fires or when a 10-second countdown in Update runs out, whichever happens first. When the
 * price-update event fires, the cell rebuilds itself from the stored item, so a price string from
 * the platform can replace the default dollar text.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondShopCell : MonoBehaviour
    {
        [SerializeField]
        protected Button BuyBtn;
        [SerializeField]
        protected GameObject FirstGroup;
        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected Text DiamondCountText;
        [SerializeField]
        protected Text DiamondExtraText;
        [SerializeField]
        protected Text BuyText;
        [SerializeField]
        protected Text PriceText;
        [SerializeField]
        protected Image ImgBg;

        /// <summary>
        /// Built at the end of InitView; OnItemClick sends whatever was built last, or null if
        /// InitView never accepted an item.
        /// </summary>
        private PaymentItemInfo PaymentInfo;
        public IapInfo _iapItem;
        /// <summary>
        /// Seconds left before a disabled buy button turns back on; set back to 10 only when it
        /// reaches zero.
        /// </summary>
        private float _timerBuyBtn = 10;

        private void Start()
        {
            BuyBtn.onClick.AddListener(OnItemClick);
            EventHelper.PayFinishUpdate += OnPayFinishCallback;
            EventHelper.UpdateProductPrice += OnUpdateProductPrice;
        }

        private void OnDestroy()
        {
            EventHelper.PayFinishUpdate -= OnPayFinishCallback;
            EventHelper.UpdateProductPrice -= OnUpdateProductPrice;
        }

        private void OnEnable()
        {
            if (_iapItem != null)
            {
                // Asks for a fresh product list only once the cell holds an item, so a template
                // cell that was never filled makes no request.
                NoObjSingleton<PaymentManager>.Instance.RetakeProductList();
            }
        }

        // 更新价格
        private void OnUpdateProductPrice()
        {
            EDebug.Log("DiamondShopCell ：OnUpdateProductPrice");
            InitView(this._iapItem);
        }

        public void InitView(IapInfo iapInfo)
        {
            // A missing IapInfo or item hides the whole cell and keeps the previous _iapItem and
            // PaymentInfo.
            if (iapInfo == null || iapInfo.Item == null)
            {
                this.gameObject.SetActive(false);
                return;
            }
            _iapItem = iapInfo;
            // Default label: Dollar 4.99 gives "US$4.99". A non-empty platform price for the
            // product id replaces it.
            string priceStr = "US$" + _iapItem.Item.Dollar;

            string platPrice = PaymentManager.GetPlatformPrice(_iapItem.Item.ProductId);
            if (!string.IsNullOrEmpty(platPrice))
            {
                priceStr = platPrice;
            }
            ImgBg.sprite = CODUtil.GetSpriteByName(_iapItem.Item.Icon);
            // The background is shown only when a sprite was found for the icon name.
            ImgBg.gameObject.SetActive(ImgBg.sprite != null);
            if (TitleText != null)
            {
                TitleText.text = LangUtil.GetString("UI_DiamondShop_FirstRecharge");
            }
            if (BuyText != null)
            {
                BuyText.text = LangUtil.GetString("UI_DiamondShop_Buy");
            }
            bool isShowDiamondExtra = false;
            var firstRecharge = PlayerModel.PlayerData.FirstRecharges;
            if (firstRecharge != null)
            {
                // Finding the item's id in FirstRecharges sets the flag. The first-recharge group
                // is shown only when the id is absent.
                foreach (int id in firstRecharge)
                {
                    if (id == _iapItem.Id)
                    {
                        isShowDiamondExtra = true;
                    }
                }
            }

            FirstGroup.gameObject.SetActive(!isShowDiamondExtra);
            PriceText.text = priceStr;
            DiamondCountText.text = CommonUtils.Num_Thousands(_iapItem.Item.Diamond);
            // A bonus of 0 or less leaves the extra text empty instead of showing "+0".
            if (_iapItem.Item.DiamondPlus > 0)
            {
                DiamondExtraText.text = "+" + CommonUtils.Num_Thousands(_iapItem.Item.DiamondPlus);
            }
            else
            {
                DiamondExtraText.text = string.Empty;
            }
            // Amount carries the displayed price text, so it holds the platform price whenever one
            // was available.
            PaymentInfo = new PaymentItemInfo {Sku = _iapItem.Item.ProductId, Amount = priceStr, ItemId = _iapItem.Id.ToString()};
        }

        private void OnPayFinishCallback()
        {
            if (!BuyBtn.interactable)
            {
                BuyBtn.interactable = true;
            }
        }

        private void Update()
        {
            if (BuyBtn.interactable == false)
            {
                _timerBuyBtn -= Time.deltaTime;
                // Fallback when no pay-finish event arrives: the button returns after 10 seconds
                // of accumulated frame time.
                if (_timerBuyBtn <= 0)
                {
                    _timerBuyBtn = 10;
                    BuyBtn.interactable = true;
                }
            }
        }

        private void OnItemClick()
        {
            BuyBtn.interactable = false;
            NoObjSingleton<PaymentManager>.Instance.BuyItem(PaymentInfo);
        }
    }
}
