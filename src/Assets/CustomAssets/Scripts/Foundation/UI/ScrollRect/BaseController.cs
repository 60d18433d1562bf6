using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect
{
    /// <summary>
    /// Shows a list of data in a scroll view, one cell per item. Setting CellData refreshes the
    /// cells: missing ones are created from CellPrefab under the content, extra ones are hidden,
    /// and each shown cell gets its index and item.
    /// </summary>
    public class BaseController<T> : MonoBehaviour
    {
        [SerializeField] protected BaseCell<T> CellPrefab;
        [SerializeField] protected RectTransform Content;

        private readonly List<BaseCell<T>> _cells = new List<BaseCell<T>>();
        private List<T> _cellData = new List<T>();

        public List<T> CellData
        {
            get { return _cellData; }
            set
            {
                _cellData = value ?? new List<T>();
                Refresh();
            }
        }

        protected virtual void Refresh()
        {
            for (var i = 0; i < _cellData.Count; i++)
            {
                if (i >= _cells.Count)
                {
                    _cells.Add(Utility.AddChildAsLastSibling(CellPrefab, Content));
                }
                var cell = _cells[i];
                cell.gameObject.SetActive(true);
                cell.dataIndex = i;
                cell.UpdateContent(_cellData[i]);
            }
            for (var i = _cellData.Count; i < _cells.Count; i++)
            {
                _cells[i].gameObject.SetActive(false);
            }
        }
    }
}
