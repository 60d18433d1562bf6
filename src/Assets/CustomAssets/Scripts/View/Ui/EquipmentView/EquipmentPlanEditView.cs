/*
 * Window for renaming and reviewing one saved equipment plan. Refresh loads the plan chosen by
 * ModelView.CurrentData.planId. On the first call only, it points EquipmentManager.TempEquipPlan
 * at the plan's grid-to-uid map and fills the name field; later calls leave both alone. RefreshUI
 * fills every grid cell whose GridID has an entry in TempEquipPlan and passes the collected config
 * ids to the buff board. Confirm sends a save request built from the edited name, the plan's
 * IndexId and TempEquipPlan's entries. Cancel and Close both replace TempEquipPlan with an empty
 * map.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
    public class EquipmentPlanEditView : Window<EquipmentPlanEditModelView>
    {
        [SerializeField]
        protected Button CloseBtn;

        [SerializeField]
        protected Button ConfirmBtn;

        [SerializeField]
        protected Button CancelBtn;
        
        [SerializeField]
        protected InputField EditName;
        
        [SerializeField]
        protected EquipTypeBuffBoard BuffBoard;

        private EquipmentDressDesign _CurrentPlan;
        /// <summary>
        /// Becomes true after the first Refresh, so later refreshes do not overwrite the working
        /// map or the typed name.
        /// </summary>
        public bool _setFlag = false;
        [SerializeField]
        protected List<EquipGridCell> Cells = new List<EquipGridCell>();
        
        void Start(){
            CloseBtn.onClick.AddListener(OnCloseClick);
            ConfirmBtn.onClick.AddListener(OnConfirmBtnClick);
            CancelBtn.onClick.AddListener(OnCancelBtnClick);
            EditName.onEndEdit.AddListener(EditEndAction);
            
        }

        private void OnEnable() {
            // Rebuilds the cells from whatever TempEquipPlan holds when the window becomes active.
            RefreshUI();
        }

        private void EditEndAction(string content){

        }

        private void OnConfirmBtnClick(){
            // Carries over the plan's IndexId so the request refers to the same plan.
            EquipmentDressDesign saveEquipmentDressDesign = new EquipmentDressDesign{
                Name = EditName.text,
                IndexId = _CurrentPlan.IndexId
            };
            // Copies each grid id to equipment uid pair from the working map into the new message.
            foreach (var item in EquipmentManager.TempEquipPlan){
                saveEquipmentDressDesign.EquipUids.Add(item.Key, item.Value);
            }
            ReqSaveEquipDressDesign req = new ReqSaveEquipDressDesign{
                EquipmentDressDesign = saveEquipmentDressDesign
            };
            PlayerNetManager.ReqSaveEquipDressDesign(req);
        }
        
        private void OnCancelBtnClick(){
            // Assigns a new empty map rather than editing the existing one, and leaves the window
            // open.
            EquipmentManager.TempEquipPlan = new Google.Protobuf.Collections.MapField<int, long>();
        }

        private void OnCloseClick(){
            EquipmentManager.TempEquipPlan = new Google.Protobuf.Collections.MapField<int, long>();
            Close(WindowAni.CloseAniNone);
        }
        
        private void RefreshUI(){
            List<int> buffId = new List<int>();
            foreach (var cell in Cells){
                if(EquipmentManager.TempEquipPlan.ContainsKey(cell.GridID)){
                    // Looks up the owned equipment by uid. Cells whose grid id has no entry are
                    // not touched and keep their previous content.
                    GeneralEquipmentInfo data = PlayerModel.PlayerData.GetEquipmentByUid(EquipmentManager.TempEquipPlan[cell.GridID]);
                    buffId.Add(data.ConfigId);
                    cell.SetData(data);
                }
            }
            // The buff board gets one config id per filled grid, in Cells order, with duplicates
            // kept.
            BuffBoard.SetData(buffId);
        }

        protected override void Refresh(object dataChangedInfos = null){
            _CurrentPlan = PlayerModel.PlayerData.GetEquipPlanByUid(ModelView.CurrentData.planId);
            if(!_setFlag){
                EquipmentManager.TempEquipPlan = _CurrentPlan.EquipUids;
                // An empty name falls back to "Plan" plus the index, so index 2 shows "Plan 2".
                if(_CurrentPlan.Name == string.Empty){
                    EditName.text = $"Plan {_CurrentPlan.IndexId}";
                }
                else{
                    EditName.text = _CurrentPlan.Name;
                }
            }
            _setFlag = true;
            RefreshUI();
        }
    }
}
