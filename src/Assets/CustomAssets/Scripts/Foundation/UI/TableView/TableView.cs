using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI.TableView
{
    /// <summary>
    /// A scroll list whose rows come from a data source: UpdateTable asks it for the size and the
    /// cell of each index and lays the cells out one after another in content, top down (left to
    /// right when the view scrolls only horizontally). Cells are reused through FreeCell.
    /// </summary>
    public class TableView : UnityEngine.UI.ScrollRect
    {
        public enum TableMoveMode
        {
            ToTop,
            KeepStill
        }

        private GameObject _cellPrefab;
        private readonly List<TableViewItem> _usedCells = new List<TableViewItem>();
        private readonly Stack<TableViewItem> _freeCells = new Stack<TableViewItem>();

        public void UpdateTable(TableViewDataSource dataSource, GameObject cellPrefab, int count, TableMoveMode moveMode = TableMoveMode.ToTop)
        {
            _cellPrefab = cellPrefab;
            var position = content.anchoredPosition;
            foreach (var cell in _usedCells)
            {
                cell.gameObject.SetActive(false);
                _freeCells.Push(cell);
            }
            _usedCells.Clear();

            var alongX = horizontal && !vertical;
            var length = 0f;
            var lineLength = 0f;
            var across = 0f;
            var column = 0;
            for (var i = 0; i < count; i++)
            {
                var size = dataSource.tableCellSizeForIndex(this, i);
                var cell = dataSource.tableCellAtIndex(this, i);
                if (column >= CellsPerLine(size))
                {
                    length += lineLength;
                    lineLength = 0f;
                    across = 0f;
                    column = 0;
                }
                var rectTransform = (RectTransform) cell.transform;
                rectTransform.SetParent(content, false);
                rectTransform.anchorMin = new Vector2(0f, 1f);
                rectTransform.anchorMax = new Vector2(0f, 1f);
                rectTransform.pivot = new Vector2(0f, 1f);
                rectTransform.sizeDelta = size;
                rectTransform.anchoredPosition = alongX ? new Vector2(length, -across) : new Vector2(across, -length);
                across += alongX ? size.y : size.x;
                lineLength = Mathf.Max(lineLength, alongX ? size.x : size.y);
                column++;
            }
            length += lineLength;
            content.sizeDelta = alongX ? new Vector2(length, content.sizeDelta.y) : new Vector2(content.sizeDelta.x, length);
            content.anchoredPosition = moveMode == TableMoveMode.KeepStill ? position : Vector2.zero;
        }

        /// <summary>
        /// How many cells stand side by side in one line; one here, so each cell has a line.
        /// </summary>
        protected virtual int CellsPerLine(Vector2 cellSize)
        {
            return 1;
        }

        /// <summary>
        /// A cell for the index: an unused one when there is one, else a new copy of the prefab.
        /// </summary>
        public TableViewItem FreeCell(int idx)
        {
            var cell = _freeCells.Count > 0 ? _freeCells.Pop() : Instantiate(_cellPrefab).GetComponent<TableViewItem>();
            cell.gameObject.SetActive(true);
            _usedCells.Add(cell);
            return cell;
        }
    }
}
