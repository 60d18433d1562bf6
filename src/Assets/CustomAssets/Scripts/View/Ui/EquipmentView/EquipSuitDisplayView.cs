/*
 * Window that shows the equipment of one suit at one rarity. Start wires the back button and the
 * five rarity toggles, then builds the suit tab cells once. Suit tabs report clicks through
 * EquipSuitDisplayTogCell's static event, which this view subscribes to while enabled. Any toggle
 * change, suit change, enable or Refresh rebuilds the equipment grid. The rebuild destroys the old
 * cells and clones the Cell template once for each equipment id the suit lists at the chosen
 * rarity.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
    public class EquipSuitDisplayView : Window<WindowModelViewBase>
    {
        [SerializeField]
        protected Button BackBtn;
        
        [SerializeField]
        protected CodToggle RareTog1;

        [SerializeField]
        protected CodToggle RareTog2;

        [SerializeField]
        protected CodToggle RareTog3;

        [SerializeField]
        protected CodToggle RareTog4;

        [SerializeField]
        protected CodToggle RareTog5;

        [SerializeField]
        protected Transform EquipBoard;
        
        [SerializeField]
        protected EquipCompoundDisplayCell Cell;
        
        [SerializeField]
        protected Transform SuitTogContent;
        
        [SerializeField]
        protected EquipSuitDisplayTogCell SuitTogCell;
        
        /// <summary>
        /// Cells created by the last RefreshList, tracked so the next rebuild can destroy them.
        /// </summary>
        private List<EquipCompoundDisplayCell> _equips = new List<EquipCompoundDisplayCell>();
        private int _curRare = 1;
        /// <summary>
        /// Suit currently shown. It starts at 1 and is replaced by the id posted from a suit tab.
        /// </summary>
        private int _suitId = 1;
        void Start(){
            BackBtn.onClick.AddListener(OnBackClick);
            RareTog1.onValueChanged = OnTogChange;
            RareTog2.onValueChanged = OnTogChange;
            RareTog3.onValueChanged = OnTogChange;
            RareTog4.onValueChanged = OnTogChange;
            RareTog5.onValueChanged = OnTogChange;

            RefreshTogList();
        }

        private void OnEnable() {
            // The grid is rebuilt from the current toggle state each time the window becomes
            // active.
            RefreshList();
            EquipSuitDisplayTogCell.OnSuitTogSelectBtnClick += OnSuitTogSelectBtnClick;
        }
        
        private void OnDisable() {
            EquipSuitDisplayTogCell.OnSuitTogSelectBtnClick -= OnSuitTogSelectBtnClick;
        }

        private void OnSuitTogSelectBtnClick(int suitId){
            _suitId = suitId;
            RefreshList();
        }

        private void OnTogChange(bool arg0){
            RefreshList();
        }
        
        /// <summary>
        /// Uses the id list of the first toggle that is on, checked from 1 to 5. If none is on, the
        /// rarity 1 list is used. For example, with only RareTog3 on, EquipmentsRare3 is read. Ids
        /// with no config record are skipped, so the result can be shorter than the config list.
        /// </summary>
        private List<GeneralEquipment> GetCurEquipList(){
            List<GeneralEquipment> result = new List<GeneralEquipment>();
            var suitInfo = GdsManager.Instance.GetGds<GdsSuitSet>().GetItemById(_suitId);
            var dis = suitInfo.EquipmentsRare1;
            if(RareTog1.IsOn)
                dis = suitInfo.EquipmentsRare1;
            else if(RareTog2.IsOn)
                dis = suitInfo.EquipmentsRare2;
            else if(RareTog3.IsOn)
                dis = suitInfo.EquipmentsRare3;
            else if(RareTog4.IsOn)
                dis = suitInfo.EquipmentsRare4;
            else if(RareTog5.IsOn)
                dis = suitInfo.EquipmentsRare5;
            foreach (var item in dis)
            {
                var equipInfo = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(item);
                if(equipInfo != null){
                    result.Add(equipInfo);
                }
            }
            return result;
        }
        
        private void RefreshTogList(){
            // Adds one tab cell per suit key. Each tab starts selected only if its key equals
            // _suitId. This is called only from Start, so tabs are built once per window instance.
            Dictionary<int, SuitSet> dic = GdsManager.Instance.GetGds<GdsSuitSet>().GetAllItem();
            foreach(var item in dic.Keys){
                EquipSuitDisplayTogCell cell = SuitTogCell.AddChildAsLastSibling(SuitTogContent);
                cell.SetData(item, _suitId);
            }
        }
        
        private void RefreshList(){
            foreach(var cell in _equips)
            {
                // Old cells are destroyed and the list is cleared before the new ones are added,
                // so repeated refreshes do not stack duplicates.
                Destroy(cell.gameObject);
            }
            _equips.Clear();
            List<GeneralEquipment> list = GetCurEquipList();
            foreach(var item in list)
            {
                EquipCompoundDisplayCell cell = Cell.AddChildAsLastSibling(EquipBoard);
                cell.SetData(item);
                _equips.Add(cell);
            }

        }

        private void OnBackClick(){
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// The argument is ignored by OnTogChange; this simply rebuilds the grid.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            OnTogChange(false);
        }
    }
}
