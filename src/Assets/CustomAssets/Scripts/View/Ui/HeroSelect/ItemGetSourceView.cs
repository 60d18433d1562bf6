/*
 * Fills the item-source popup from an ItemGetResourceParam. It sets the title and description,
 * then rebuilds the scroll list with one cloned ItemGetSourceCell per entry.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class ItemGetSourceView : MonoBehaviour
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text DescText;

        [SerializeField] protected ScrollRect Trans;
        [SerializeField] protected ItemGetSourceCell Cell;

        private readonly List<ItemGetSourceCell> _list = new List<ItemGetSourceCell>();

        public void SetData(ItemGetResourceParam param)
        {
            TitleText.text = param.Title;
            DescText.text = param.Description;

            // Rows from the previous call are destroyed and forgotten first, so calling SetData
            // again replaces the list instead of appending to it.
            foreach (var cell in _list)
            {
                Destroy(cell.gameObject);
            }

            _list.Clear();

            if (param.CellList.Count > 0)
            {
                foreach (var itemCell in param.CellList)
                {
                    // Cell is used as a template; each clone goes under the scroll content after
                    // the existing children.
                    var k = Cell.AddChildAsLastSibling(Trans.content);
                    k.SetData(itemCell);
                    _list.Add(k);
                }
            }
        }
    }
}
