/*
 * Builds a small hex-shaped cluster of cells once in Awake and shows it at a world position, with
 * the cells appearing one after another. InitCells grows the cluster breadth-first. Starting from
 * a centre cell, it walks the cell list with _cursor and adds the six neighbours of each cell,
 * skipping positions already created. ShowAt moves the whole grid and staggers each cell's
 * appearance, and Hide deactivates it.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.World;
using UnityEngine;
using static Assets.CustomAssets.Scripts.Foundation.Common.Consts;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class HexGrid : ViewBase<HexGridModelView>
    {
        public HexCell HexCellPrefab;
        private int _cursor;
        private readonly List<HexCell> _cells = new List<HexCell>();
        private readonly HashSet<string> _createdKeys = new HashSet<string>();

        /// <summary>
        /// Minimum cell count; the count is checked only after a cell's six neighbours are added,
        /// so it can end above Range. The default 7 gives the centre plus its six neighbours.
        /// </summary>
        public int Range = 7;
        
        protected override void Awake()
        {
            base.Awake();
            InitCells();
        }

        protected void InitCells()
        {
            _cursor = 0;
            CreateCell(Vector3.zero);
            while (_cells.Count < Range)
            {
                // Stops growth when every cell has been expanded, so the loop cannot spin with
                // nothing left to expand.
                if (_cursor >= _cells.Count)
                {
                    break;
                }
                HexCell current = _cells.ElementAt(_cursor);
                Vector3 position = current.transform.localPosition;
                for (int i = 0; i < 6; i++)
                {
                    CreateCell(position + HexMetrics.NeighbourCenters[i]);
                }

                _cursor++;
            }
        }
        
        protected bool CreateCell(Vector3 localPos)
        {
            // Positions are keyed by coordinates scaled by 1000 and truncated, so x 1.7321 and z
            // -0.5 give "1732,-500". Neighbour sums that differ only below a thousandth usually
            // share a key.
            string key = (int)(localPos.x*1000) +"," + (int)(localPos.z*1000);
            if (_createdKeys.Contains(key))
            {
                return false;
            }
            var hexCell = Instantiate(HexCellPrefab);
            hexCell.transform.SetParent(transform, false);
            hexCell.transform.localPosition = localPos;
            _cells.Add(hexCell);
            _createdKeys.Add(key);

            return true;
        }

        public void ShowAt(Vector3 pos)
        {
            if (!gameObject.activeSelf)
            {
                gameObject.SetActive(true);
            }
            gameObject.transform.position = pos;
            int index = 0;
            foreach (HexCell cell in _cells)
            {
                // The delay grows by 0.05 s per cell in creation order, so the centre appears
                // first and the seventh cell 0.3 s later. The coroutines run on this grid, so
                // hiding each cell does not stop them.
                StartCoroutine(cell.Show(index*0.05f));
                index++;
            }
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
