/*
 * Window that shows the details of one gift pack and lets the player buy it. Refresh looks the
 * pack up by the model view's ConfigId. Type 2 packs get payment info built from the model's sku
 * and price. Other types show a diamond cost. The buy handler follows the same store or diamond
 * routes as the shop cell, then closes this window whatever the outcome. Button listeners are
 * added in OnEnable and removed in OnDisable, so they exist only while the window is active.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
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
    public class DiamondGiftPackageDetailsView : Window<DiamondGiftPackageDetailsModelView>
    {
        #region Inspector

        [SerializeField] protected Text DetailsTitleText;

        [SerializeField] protected Button BackButton;

        [SerializeField] protected Transform RewardItemsContent;

        [SerializeField] protected DiamondGiftPackageDetailsCell ItemRectPrefab;

        [SerializeField] protected Text DetailsTipsText;

        [SerializeField] protected Button CancelButton;

        [SerializeField] protected Text CancelButtonText;

        [SerializeField] protected Button BuyButton;

        [SerializeField] protected Text BuyButtonText;

        [SerializeField] protected Text BuyButtonDiamondText;

        [SerializeField] protected Text BuyButtonDiamondValueText;

        #endregion

        private PaymentItemInfo _paymentInfo;

        private IapInfo _iapItem;

        /// <summary>
        /// Also sets the fixed localised texts each time the window is enabled. Only the numbers
        /// and prices are set in Refresh.
        /// </summary>
        private void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);
            CancelButton.onClick.AddListener(OnBackButtonClick);
            BuyButton.onClick.AddListener(OnBuyButtonClick);
            DetailsTitleText.text = LangUtil.GetString("UI_IapBuyGift_DetailsTitle");
            DetailsTipsText.text = LangUtil.GetString("UI_IapBuyGift_DetailsTips");
            BuyButtonDiamondText.text = LangUtil.GetString("UI_IapBuyGift_BuyButton");
            CancelButtonText.text = LangUtil.GetString("UI_Button_Cancel");
        }
        
        private void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            CancelButton.onClick.RemoveListener(OnBackButtonClick);
            BuyButton.onClick.RemoveListener(OnBuyButtonClick);
        }
        
        private void OnBackButtonClick()
        {
            // Closes with no animation. Back and Cancel share this handler.
            Close(WindowAni.CloseAniNone);
        }

        private void OnBuyButtonClick()
        {
            // Relies on Refresh having set _iapItem; this handler has no null check.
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
                    // Unlike the shop cell, no button is locked here, because the window closes
                    // straight after.
                    PaymentManager.Instance.BuyItem(_paymentInfo);
                }
            }
            else
            {
                var box = new MessageBoxInfo();
                box.Title = string.Empty;
                // If the player has fewer diamonds than the price, confirming opens the diamond
                // shop on its diamond-buying tab.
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
                    box.ConfirnAction = () => { PlayerNetManager.ReqDiamondBuyGift(_iapItem.Id); };
                    box.CancelAction = MessageBoxManager.BoxHide;
                    MessageBoxManager.Instance.Show(box);
                }
            }

            // Runs on every path, so the window closes even while an error or confirm box is still
            // on screen.
            Close(WindowAni.CloseAniNone);
        }

        #region Internal

        private void InitItemsContent(IapInfo packInfo)
        {
            // Only removes the existing children of RewardItemsContent; no rows are added here.
            CODUtil.ClearAllChild(RewardItemsContent.gameObject);
        }

        #endregion

        #region Refresh

        protected override void Refresh(object dataChangedInfos = null)
        {
            var modeldata = ModelView.IapData;
            // Looks the pack up in the player's data by ConfigId. The type check below needs a
            // pack with its Item set.
            _iapItem = IapManager.GetIapInfoById(PlayerModel.PlayerData, modeldata.ConfigId);
            BuyButtonText.gameObject.SetActive(false);
            BuyButtonDiamondText.gameObject.SetActive(false);
            BuyButtonDiamondValueText.gameObject.SetActive(false);
            if (_iapItem.Item.Type == 2)
            {
                // Sku and amount come from the model view and not from the pack config. The store
                // price shown here is what the caller passed in.
                _paymentInfo = new PaymentItemInfo()
                {
                    Sku = modeldata.sku,
                    Amount = modeldata.price,
                    ItemId = _iapItem.Id.ToString()
                };
                // Buttons are reset to hidden above, so each type shows only its own label.
                BuyButtonText.gameObject.SetActive(true);
                BuyButtonText.text = modeldata.price;
            }
            else
            {
                BuyButtonDiamondText.gameObject.SetActive(true);
                BuyButtonDiamondValueText.gameObject.SetActive(true);
                // Only the diamond amount is set here; the label text next to it was set in
                // OnEnable.
                BuyButtonDiamondValueText.text = _iapItem.Item.DiamondPrice.ToString();
            }

            InitItemsContent(_iapItem);
        }

        #endregion
    }
}
