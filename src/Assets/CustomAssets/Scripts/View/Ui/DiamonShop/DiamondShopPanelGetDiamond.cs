/*
 * Fills the diamond shop's recharge tab. It clears ContentView and clones the DiamondShopCell
 * template once for each recharge-type item of the diamond-shop IAP type. The list is rebuilt each
 * time the panel is enabled. It is also rebuilt whenever the gift-package event fires while the
 * panel is enabled.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Google.Protobuf.Collections;


namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondShopPanelGetDiamond : DiamondShopPanelBase
    {
        [SerializeField]
        protected DiamondShopCell DiamondShopCell;

        private void OnEnable()
        {
            EventHelper.OnUpdateGiftPackage += OnUpdateGiftPackage;
            LoadPaymentItem();
        }

        private void OnDisable()
        {
            // Unsubscribing here pairs with the subscription in OnEnable, so a hidden panel does
            // not reload on gift-package events.
            EventHelper.OnUpdateGiftPackage-= OnUpdateGiftPackage;
        }

        private void OnUpdateGiftPackage()
        {
            LoadPaymentItem();
        }

        private void LoadPaymentItem()
        {
            // Removes all existing cells first, so each reload starts from an empty list instead
            // of adding duplicates.
            CODUtil.ClearAllChild(ContentView.gameObject);
            RepeatedField<IapInfo> infoList = IapManager.GetIapItemByIapType(PlayerModel.PlayerData, (int)IapTypeEnum.IapType.DiamondShop);
            foreach (var iapInfo in infoList)
            {
                // Items of any other type in the returned list are skipped.
                if (iapInfo.Item.Type == (int)IapTypeEnum.IapType.Recharge)
                {
                    DiamondShopCell cell = this.DiamondShopCell.AddChildAsLastSibling<DiamondShopCell>(ContentView);
                    // Each clone gets its item right away; an item without data hides its own
                    // cell.
                    cell.InitView(iapInfo);
                }
            }
        }

        private void OnClosePaymentTip()
        {
            CODWindowManager.Instance.CloseWindow(UiViewEnum.DiamondShopView);
        }
    } 
}
