/*
 * Window listing the player's saved equipment plans. Each Refresh destroys the previous rows and
 * creates one EquipmentSwapPlanCell per entry in
 * PlayerModel.PlayerData._generalEquipmentDressPlanDic, in that dictionary's enumeration order.
 * Close, Cancel and Confirm all simply close the window. While the window is enabled, it also
 * closes when any plan cell posts OnEquipmentSwapPlanViewClose after a use or edit click.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
    public class EquipmentSwapPlanView : Window<WindowModelViewBase>
    {
        [SerializeField]
        protected Button CloseBtn;

        [SerializeField]
        protected Button CancleBtn;

        [SerializeField]
        protected Button ConfirmBtn;
        
        [SerializeField]
        protected Button EditBtn;
        
        [SerializeField]
        protected Transform Content;
        
        [SerializeField]
        protected EquipmentSwapPlanCell Cell;

        /// <summary>
        /// Rows built by the last RefreshUI, kept so the next call can destroy them.
        /// </summary>
        private readonly List<EquipmentSwapPlanCell> _cells = new List<EquipmentSwapPlanCell>();

        void Start(){
            CloseBtn.onClick.AddListener(OnCloseClick);
            CancleBtn.onClick.AddListener(OnCloseClick);
            ConfirmBtn.onClick.AddListener(OnCloseClick);
            if(EditBtn)
                EditBtn.onClick.AddListener(OnEditBtnClick);
        }

        private void OnEnable() {
            // Subscribed only while enabled, so the handler is removed once the window is
            // disabled.
            EquipmentSwapPlanCell.OnEquipmentSwapPlanViewClose += OnCloseClick;
        }

        private void OnDisable() {
            EquipmentSwapPlanCell.OnEquipmentSwapPlanViewClose -= OnCloseClick;
        }

        private void OnEditBtnClick(){
            
        }

        private void OnCloseClick(){
            Close(WindowAni.CloseAniNone);
        }

        private void RefreshUI(){
            foreach(var cell in _cells){
                // Old rows are destroyed and the list is cleared first, so repeated refreshes do
                // not stack duplicate rows.
                Destroy(cell.gameObject);
            }
            _cells.Clear();
            foreach(var item in PlayerModel.PlayerData._generalEquipmentDressPlanDic.Values){
                EquipmentSwapPlanCell cell = Cell.AddChildAsLastSibling(Content);
                cell.SetData(item);
                _cells.Add(cell);
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshUI();
        }
    }
}
