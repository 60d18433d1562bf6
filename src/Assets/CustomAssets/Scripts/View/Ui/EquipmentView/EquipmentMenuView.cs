/*
 * Menu window whose three buttons open the equipment compound display, suit display and bag
 * windows through CODWindowManager. Its close button closes only this window. It keeps no state,
 * and Refresh has nothing to update.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
    public class EquipmentMenuView : Window<WindowModelViewBase>
    {
        [SerializeField]
        protected Button CloseBtn;
        
        [SerializeField]
        protected Button AllEquipBtn;

        [SerializeField]
        protected Button SuitBtn;

        [SerializeField]
        protected Button BagBtn;

        void Start(){
            CloseBtn.onClick.AddListener(OnCloseClick);
            AllEquipBtn.onClick.AddListener(OnAllEquipBtnlick);
            SuitBtn.onClick.AddListener(OnSuitBtnClick);
            BagBtn.onClick.AddListener(OnBagBtnClick);
        }

        /// <summary>
        /// Opens the target window without closing this menu.
        /// </summary>
        private void OnAllEquipBtnlick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.EquipCompoundDisplayView);
        }

        private void OnSuitBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.EquipSuitDisplayView);
        }

        private void OnBagBtnClick(){
            CODWindowManager.Instance.Open(UiViewEnum.EquipmentBagView);
        }

        private void OnCloseClick(){
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
