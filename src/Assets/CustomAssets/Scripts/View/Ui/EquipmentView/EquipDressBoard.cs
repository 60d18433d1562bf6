/*
 * Lists every equipment piece in the player's equipment dictionary as bag cells while the board is
 * enabled, and shows a filter button that opens the bag filter popup. The list is rebuilt on each
 * enable. The filter listener is added on enable and removed on disable, so it is registered once
 * per active period.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipDressBoard : MonoBehaviour
    {
        [SerializeField] private Text Txt;

        [SerializeField] private EquipBagCell Cell;

        [SerializeField] private Transform Content;

        [SerializeField]
        protected Button FilterBtn;

        private readonly List<EquipBagCell> _cells = new List<EquipBagCell>();

        private void OnEnable()
        {
            Refresh();

            FilterBtn.gameObject.SetActive(true);

            FilterBtn.onClick.AddListener(OnFilterBtnClick);
        }

        private void OnDisable()
        {
            FilterBtn.gameObject.SetActive(false);

            FilterBtn.onClick.RemoveListener(OnFilterBtnClick);
        }

        private void OnFilterBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.EquipmentBagFilterView, null, WindowLayer.Popup);
        }

        private void Refresh()
        {
            // Cells from a previous enable are destroyed before new ones are made, so re-enabling
            // does not stack duplicate rows.
            foreach (var cell in _cells)
            {
                Destroy(cell.gameObject);
            }

            _cells.Clear();
            foreach (var info in PlayerModel.PlayerData._generalEquipmentDic.Values)
            {
                var tmpCell = Cell.AddChildAsLastSibling(Content);
                tmpCell.SetData(info);
                _cells.Add(tmpCell);
            }
        }
    }
}
