/*
 * Loads CommissionRate rows from RowData into a dictionary by Id and returns a row by Id, null
 * when absent, or the whole live dictionary.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionRate : BaseGds
    {
        private readonly Dictionary<int, CommissionRate> _dic = new Dictionary<int, CommissionRate>();
        public GdsCommissionRate() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CommissionRate_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // A repeated Id is printed and skipped, so the first row stays and Add is never
                // reached with a key already present.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CommissionRate 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CommissionRate GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CommissionRate> GetAllItem()
        {
            return _dic;
        }
    }
}
