/*
 * One row of the backpack grid in a recycled scroll list, showing up to Items.Length cells for the
 * row at dataIndex. UpdateContent tags each cell with its row and column and fills cells from the
 * list. It hides unused cells and reapplies the selection highlight. Selection comes from the
 * static ItemRect.ItemClick event, which a row subscribes to only while enabled, so every enabled
 * row updates its highlight on any click.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ItemBar : BaseCell<List<ItemAgent>>
    {
        /// <summary>
        /// These hold the last clicked row and column. Each row keeps its own copy, updated on
        /// every click while that row is enabled.
        /// </summary>
        private int _currentselectline;
        private int _currentselectindex;
        public static int NumLineBackPackView = 4;

        [SerializeField]
        protected ItemRect[] Items;
        public void SetLine(int line)
        {
            for (int i = 0; i < Items.Length; i++)
            {
                Items[i].SetIndex(line, i);
            }
        }
        public void SetDatas(List<ItemAgent> ids)
        {
            for (int i = 0; i < Items.Length; i++)
            {
                // Cells past the end of ids are hidden and cleared with a null ProtoItem. For
                // example, 2 items in a 4-cell row leaves cells 2 and 3 hidden.
                if (ids.Count > i)
                {
                    if (!Items[i].gameObject.activeInHierarchy)
                        Items[i].gameObject.SetActive(true);
                    Items[i].SetData(ids[i]);
                }
                else
                {
                    if (Items[i].gameObject.activeInHierarchy)
                        Items[i].gameObject.SetActive(false);
                    Items[i].SetData((ProtoItem)null);
                }
                // The highlight needs both the row and the column to match. A recycled row now
                // showing another dataIndex therefore drops the highlight.
                GetItemByIndex(i).SetSelect(dataIndex == _currentselectline && _currentselectindex == i);
            }
        }
        public ItemRect GetItemByIndex(int index)
        {
            return Items[index];
        }
        public override void UpdateContent(List<ItemAgent> item)
        {
            SetLine(this.dataIndex);
            SetDatas(item);
        }
        protected override void OnEnable()
        {
            base.OnEnable();
            ItemRect.ItemClick += ItemClick;
        }
        protected override void OnDisable()
        {
            base.OnDisable();
            ItemRect.ItemClick -= ItemClick;
        }
        private void ItemClick(int line, int index, ItemAgent data)
        {
            for (int i = 0; i < Items.Length; i++)
            {
                // Only the row whose dataIndex equals the clicked line highlights cell index;
                // every other row clears all its cells.
                GetItemByIndex(i).SetSelect(dataIndex == line && index == i);
            }
            _currentselectline = line;
            _currentselectindex = index;
        }
    }
}
