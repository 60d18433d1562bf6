/*
 * Feeds a TableView with help-request ids. SetData stores the id list and rebuilds the table with
 * one row per id. The table then calls tableCellAtIndex for each row it shows, which binds a
 * recycled AllianceTreasureHelpCell to that id.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceTreasureHelpBoard : MonoBehaviour, TableViewDataSource
    {
        [SerializeField] protected GameObject CellObj;
        [SerializeField] protected TableView TableView;
        [SerializeField] protected RectTransform Tmp;

        private List<long> _treasureList = new List<long>();

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            // Every row gets the same 610 by 610 size, whatever the index.
            Vector2 vector2 = new Vector2(610f, 610f);
            return vector2;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            var cell = table.FreeCell(idx);
            var helpCell = cell as AllianceTreasureHelpCell;
            helpCell.SetData(_treasureList[idx]);
            return cell;
        }

        private void FillData()
        {
            TableView.UpdateTable(this, CellObj, _treasureList.Count);
        }

        public void SetData(List<long> list)
        {
            if (list == null)
            {
                // A null list empties the table instead of failing.
                _treasureList.Clear();
            }
            else
            {
                // Keeps the caller's list itself rather than a copy, and rows later read it by
                // index.
                _treasureList = list;
            }

            FillData();
        }
    }
}
