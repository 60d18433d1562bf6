/*
 * Caches CommissionQuality rows keyed by CommandCenterLevel, not by an Id field, so GetItemById
 * takes a command center level value and returns the row for it or null.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionQuality : BaseGds
    {
        private readonly Dictionary<int, CommissionQuality> _dic = new Dictionary<int, CommissionQuality>();
        public GdsCommissionQuality() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CommissionQuality_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Two rows for the same CommandCenterLevel trigger a console notice and the second
                // is dropped, so levels 1, 2, 2 give two entries.
                if (_dic.ContainsKey(gds.CommandCenterLevel))
                {
                    Console.WriteLine("CommissionQuality 数据中有CommandCenterLevel重复数据!! CommandCenterLevel:" + gds.CommandCenterLevel);
                    continue;
                }
                _dic.Add(gds.CommandCenterLevel, gds);
            }
        }
        public CommissionQuality GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CommissionQuality> GetAllItem()
        {
            return _dic;
        }
    }
}
