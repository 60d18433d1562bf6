/*
 * Caches CommissionCondition rows by Id from RowData and serves them singly, null on a miss, or as
 * the whole shared dictionary.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionCondition : BaseGds
    {
        private readonly Dictionary<int, CommissionCondition> _dic = new Dictionary<int, CommissionCondition>();
        public GdsCommissionCondition() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CommissionCondition_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Duplicates in the data are logged with their Id and skipped, so only the first
                // row for an Id is reachable.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CommissionCondition 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CommissionCondition GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CommissionCondition> GetAllItem()
        {
            return _dic;
        }
    }
}
