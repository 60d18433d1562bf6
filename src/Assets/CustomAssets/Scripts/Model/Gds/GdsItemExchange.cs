/*
 * Converts the ItemExchange rows in RowData into a lookup by int Id, and exposes both single
 * lookups and the whole dictionary.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsItemExchange: BaseGds
    {
        readonly Dictionary<int,  ItemExchange > _dic = new Dictionary<int,  ItemExchange >();
        public override void LoadData()
        {
            base.LoadData();
            ItemExchange_ARRAY itemExchanges = ItemExchange_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in itemExchanges.Items)
            {
                // Only the first row for each Id is stored; later ones are printed.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("ItemExchange 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public ItemExchange GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // An id that was never loaded yields null.
            return null;
        }


        public Dictionary<int, ItemExchange> GetAllItem()
        {
            // Returned by reference, so changes made by callers show up in GetItemById.
            return _dic;
        }
    }
}
