/*
 * Loads the CommissionReward table from the serialized RowData into a dictionary keyed by Id and
 * serves lookups from it. LoadData must run before GetItemById or GetAllItem return anything,
 * because the dictionary starts empty and nothing else fills it.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionReward : BaseGds
    {
        private readonly Dictionary<int, CommissionReward> _dic = new Dictionary<int, CommissionReward>();
        
        public GdsCommissionReward()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            CommissionReward_ARRAY tmpJsonDatas = CommissionReward_ARRAY.Parser.ParseFrom(RowData);
            foreach (CommissionReward data in tmpJsonDatas.Items)
            {
                // When an Id repeats, the first row read is kept and the later one is only logged
                // and dropped, so Add never throws on a duplicate key.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("CommissionReward 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        public CommissionReward GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, CommissionReward> GetAllItem()
        {
            return _dic;
        }
    }
}
