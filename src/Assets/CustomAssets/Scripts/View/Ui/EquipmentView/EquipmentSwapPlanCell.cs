/*
 * One row in the plan swap list, bound to an EquipmentDressDesign. Use sends a request to apply
 * the plan by its IndexId. Edit opens the plan edit window, passing that IndexId as planId. Both
 * buttons then post the static OnEquipmentSwapPlanViewClose event, which the list window uses to
 * close itself. The buttons and Refresh do nothing until SetData has supplied a plan.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
    public class EquipmentSwapPlanCell : MonoBehaviour
    {
        [SerializeField]
        private Text Txt;

        [SerializeField]
        private Text DescTxt;

        [SerializeField]
        private Button UseButton;

        [SerializeField]
        private Button EditButton;

        /// <summary>
        /// Static and parameterless, so every subscribed listener is notified whichever row posts
        /// it.
        /// </summary>
        public static Action OnEquipmentSwapPlanViewClose;

        public EquipmentDressDesign _info;
        
        public void SetData(EquipmentDressDesign info)
        {
            _info = info;
            Refresh();
        }

        private void Start(){
            if(UseButton)
                UseButton.onClick.AddListener(OnUseBtnClick);
            if(EditButton)
                EditButton.onClick.AddListener(OnEditBtnClick);
        }

        private void OnUseBtnClick(){
            if(_info == null)
                return;
            PlayerNetManager.ReqUseEquipDressDesign(_info.IndexId);
            // Posted after the use request is sent, which closes the list window.
            Utility.SafePostEvent(OnEquipmentSwapPlanViewClose);
        }

        private void OnEditBtnClick(){
            if(_info == null)
                return;
            EquipmentPlanEditParam param = new EquipmentPlanEditParam();
            param.planId = _info.IndexId;
            CODWindowManager.Instance.Open(UiViewEnum.EquipmentPlanEditView, param);
            // Posted after the edit window is opened, so the list closes while the editor stays
            // open.
            Utility.SafePostEvent(OnEquipmentSwapPlanViewClose);
        }

        private void Refresh(){
            if(_info == null)
                return;
            // An empty name shows "Plan" plus the index, so index 3 shows "Plan 3".
            if(_info.Name == string.Empty){
                DescTxt.text = $"Plan {_info.IndexId}";
            }
            else{
                DescTxt.text = _info.Name;
            }
        }
    }
}
