/*
 * Parses the Item table from RowData into a dictionary by int Id. The lookups below are valid only
 * after LoadData.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsItem: BaseGds
    {
        readonly Dictionary<int,  Item > _dic = new Dictionary<int,  Item >();
        public override void LoadData()
        {
            // Runs the base load before parsing RowData.
            base.LoadData();
            Item_ARRAY items = Item_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in items.Items)
            {
                // Duplicated Ids are printed and skipped.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("Item 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public Item GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                // Found rows are returned as stored; missing ids give null.
                return _dic[id];
            }
            return null;
        }


        public Dictionary<int, Item> GetAllItem()
        {
            // The same instance as _dic.
            return _dic;
        }
    }
}
