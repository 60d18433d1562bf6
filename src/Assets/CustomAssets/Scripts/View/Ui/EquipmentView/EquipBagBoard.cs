/*
 * Builds the equipment bag list from the player's equipment records. Only entries whose config
 * type is in the current filter are kept, and they are laid out as rows of four in EquipBagBar
 * instances under Content. The list is rebuilt when the board is enabled, whenever the
 * general-equipment change event fires, and whenever the filter popup posts a new type list.
 * OnDisable drops both subscriptions. The filter button opens that popup and is shown and wired
 * only while the board is active.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using EventHelper = Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipBagBoard : MonoBehaviour
    {
        [SerializeField] private Text Txt;
        [SerializeField] private EquipBagCell Cell;
        [SerializeField] private EquipBagBar BarCell;
        [SerializeField] private Transform Content;
        [SerializeField] protected Button FilterBtn;
        
        /// <summary>
        /// Rows created by the last Refresh; they are destroyed and recreated on every refresh
        /// rather than reused.
        /// </summary>
        List<EquipBagBar> _cells = new List<EquipBagBar>();

        /// <summary>
        /// Config type ids that pass the filter; starts as types 1 through 6 and is replaced
        /// wholesale by the list the filter popup posts.
        /// </summary>
        private List<int> _filterTypes = new List<int>(){1,2,3,4,5,6};

        
        void OnEnable()
        {
            Refresh();
            if (FilterBtn)
            {
                FilterBtn.gameObject.SetActive(true);
                // Paired with the RemoveListener in OnDisable so repeated enable cycles do not
                // stack click handlers.
                FilterBtn.onClick.AddListener(OnFilterBtnClick);
            }
            
            EventHelper.OnGeneralEquipChangeAciton += Refresh;
            
            EquipmentBagFilterView.EquipmentBagFilterAction += EquipmentBagFilterAction;
        }

        void OnDisable()
        {
            if (FilterBtn)
            {
                FilterBtn.gameObject.SetActive(false);
                FilterBtn.onClick.RemoveListener(OnFilterBtnClick);
            }
            EventHelper.OnGeneralEquipChangeAciton -= Refresh;
            EquipmentBagFilterView.EquipmentBagFilterAction -= EquipmentBagFilterAction;
        }

        private void EquipmentBagFilterAction(List<int> data)
        {
            _filterTypes = data;
            Refresh();
        }

        private void OnFilterBtnClick()
        {
            
            CODWindowManager.Instance.Open(UiViewEnum.EquipmentBagFilterView, null,
                WindowLayer.Popup, WindowAni.DefaultOpen);
        }


       
        void Refresh()
        {
            // Old rows are destroyed first so rows never pile up across refreshes.
            foreach (var cell in _cells)
            {
                Destroy(cell.gameObject);
            }
            _cells.Clear();
            var index = 0;

            List<GeneralEquipmentInfo> tempList = new List<GeneralEquipmentInfo>();
            foreach (var info in PlayerModel.PlayerData._generalEquipmentDic.Values)
            {
                var itemData = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(info.ConfigId);
                
                if (_filterTypes.Contains(itemData.TypeId))
                {
                    tempList.Add(info);
                }
                
                // Checked after every record, so a row is emitted as soon as four matches collect
                // and non-matching records never trigger one.
                if (tempList.Count == 4)
                {
                    var barItem = BarCell.AddChildAsLastSibling<EquipBagBar>(Content);
                    barItem.SetData(tempList, index++);
                    _cells.Add(barItem);
                    tempList.Clear();
                }
            }

            // Flushes the last partial row, e.g. 9 matches give rows of 4, 4 and 1.
            if (tempList.Count > 0)
            {
                var barItem = BarCell.AddChildAsLastSibling<EquipBagBar>(Content);
                barItem.SetData(tempList, index++);
                _cells.Add(barItem);
                tempList.Clear();
            }
            // Pads with empty rows so at least three rows always show; e.g. 5 matches give rows of
            // 4 and 1 plus one empty row, with indexes 0, 1 and 2.
            while (_cells.Count < 3)
            {
                 var barItem = BarCell.AddChildAsLastSibling<EquipBagBar>(Content);
                barItem.SetData(tempList, index++);
                _cells.Add(barItem);
                tempList.Clear();
            }
        }
    }
}
