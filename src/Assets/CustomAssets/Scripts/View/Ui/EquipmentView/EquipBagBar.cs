/*
 * Fills one row of equipment-bag cells from that row's items and shows a lock overlay when needed.
 * Each cell gets a status number through its EquipBagCellStatu component, plus the item data when
 * an item exists at its position.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
	public class EquipBagBar : MonoBehaviour {
        [SerializeField] protected Transform LockBg;
        [SerializeField] protected Transform LockIcon;

        public List<EquipBagCell> _cells = new List<EquipBagCell>();

        /// <summary>
        /// row is zero-based with four cells per row, so a cell's absolute slot is row * 4 + index;
        /// e.g. row 2, cell 1 is slot 9. list holds only this row's items, indexed by position in
        /// the row. Cases are tried in order: an item present gives 1, a slot below
        /// GetGeneralEquipBagMaxNum gives 4, an empty list gives 3 and turns the lock on, and
        /// anything else gives 2.
        /// </summary>
        public void SetData(List<GeneralEquipmentInfo> list, int row) {
            bool tagLock = false;
            int index = 0;
            foreach (var cell in _cells)
            {
                EquipBagCellStatu eq = cell.gameObject.GetComponent<EquipBagCellStatu>();
                if (eq == null)
                {
                    // A cell without the status component stops the whole pass, leaving later
                    // cells and the lock overlay unchanged.
                    return;
                }

                int empty_index = row * 4 + index;
                if (index < list.Count)
                {
                    eq.SetStatu(1);
                    cell.SetData(list[index]);
                }
                else if (empty_index < EquipmentManager.GetGeneralEquipBagMaxNum())
                {
                    eq.SetStatu(4);
                }
                else if (list.Count == 0)
                {
                    eq.SetStatu(3);
                    tagLock = true;
                }
                else
                {
                    eq.SetStatu(2);
                }
                index++;
            }
            // The lock overlay shows only if a slot beyond capacity was found in a row with no
            // items.
            LockBg.gameObject.SetActive(tagLock);
            LockIcon.gameObject.SetActive(tagLock);
        }
    }
}
