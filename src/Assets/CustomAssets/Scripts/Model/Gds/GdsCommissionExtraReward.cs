/*
 * Parses CommissionExtraReward rows from RowData into a dictionary keyed by Id, read back through
 * GetItemById, which gives null for unknown Ids, or through GetAllItem.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionExtraReward : BaseGds
    {
        private readonly Dictionary<int, CommissionExtraReward> _dic = new Dictionary<int, CommissionExtraReward>();
        public GdsCommissionExtraReward() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CommissionExtraReward_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Ids 4, 4, 5 in the data, for example, yield entries 4 and 5 and one duplicate
                // notice for 4.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CommissionExtraReward 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CommissionExtraReward GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CommissionExtraReward> GetAllItem()
        {
            return _dic;
        }
    }
}
