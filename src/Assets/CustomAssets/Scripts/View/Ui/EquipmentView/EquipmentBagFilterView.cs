/*
 * Filter dialog that turns six toggles plus an "all" toggle into a list of equipment type ids.
 * Confirm collects the ids, posts them through the static EquipmentBagFilterAction event to any
 * subscribed listener, and closes the window. Close and Cancel close the window without posting.
 * Refresh does nothing, so toggle state stays as the user left it.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
    public class EquipmentBagFilterView : Window<WindowModelViewBase>
    {
        [SerializeField]
        protected Button CloseBtn;

        [SerializeField]
        protected Button ConfirmBtn;

        [SerializeField]
        protected Button CancelBtn;

        [SerializeField]
        protected Toggle Toggle1;

        [SerializeField]
        protected Toggle Toggle2;

        [SerializeField]
        protected Toggle Toggle3;
        
        [SerializeField]
        protected Toggle Toggle4;

        [SerializeField]
        protected Toggle Toggle5;

        [SerializeField]
        protected Toggle Toggle6;

        [SerializeField]
        protected Toggle ToggleAll;
        
        /// <summary>
        /// Receives the chosen type ids. The list is empty when no toggle is on.
        /// </summary>
        public static Action<List<int>> EquipmentBagFilterAction;

        void Start(){
            CloseBtn.onClick.AddListener(OnCloseClick);
            ConfirmBtn.onClick.AddListener(OnConfirmClick);
            CancelBtn.onClick.AddListener(OnCloseClick);
        }

        private void OnConfirmClick(){
            // Toggle n adds type id n, in ascending order. For example, Toggle2 and Toggle5 on
            // gives [2, 5].
            List<int> typeIds = new List<int>();
            if(Toggle1.isOn)
                typeIds.Add(1);
            if(Toggle2.isOn)
                typeIds.Add(2);
            if(Toggle3.isOn)
                typeIds.Add(3);
            if(Toggle4.isOn)
                typeIds.Add(4);
            if(Toggle5.isOn)
                typeIds.Add(5);
            if(Toggle6.isOn)
                typeIds.Add(6);
            // ToggleAll replaces whatever was collected with ids 1 to 6, regardless of the other
            // toggles.
            if(ToggleAll.isOn)
                typeIds = new List<int>{1,2,3,4,5,6};
            
            Utility.SafePostEvent(EquipmentBagFilterAction, typeIds);
            Close(WindowAni.CloseAniNone);
        }

        private void OnCloseClick(){
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null){

        }
    }
}
