/*
 * Loads Help rows from RowData into a dictionary keyed by int Id, and exposes lookup by Id and the
 * full map.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsHelp: BaseGds
    {
        readonly Dictionary<int,  Help > _dic = new Dictionary<int,  Help >();
        public override void LoadData()
        {
            base.LoadData();
            Help_ARRAY helps = Help_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in helps.Items)
            {
                // The first row per Id is kept; later duplicates are only printed.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("Help 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public Help GetItemById(int id)
        {
            // Returns null for ids not in the table.
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }


        public Dictionary<int, Help> GetAllItem()
        {
            // The returned map is _dic itself.
            return _dic;
        }
    }
}
