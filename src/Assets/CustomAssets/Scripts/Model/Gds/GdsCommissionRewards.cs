/*
 * Loads the CommissionRewards table from RowData into a dictionary keyed by CommandCenterLevel
 * rather than by an Id column, and serves lookups from it once LoadData has run.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionRewards : BaseGds
    {
        private readonly Dictionary<int, CommissionRewards> _dic = new Dictionary<int, CommissionRewards>();
        
        public GdsCommissionRewards()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            CommissionRewards_ARRAY tmpJsonDatas = CommissionRewards_ARRAY.Parser.ParseFrom(RowData);
            foreach (CommissionRewards data in tmpJsonDatas.Items)
            {
                // A second row for the same CommandCenterLevel is logged and dropped, so the first
                // row for each level wins.
                if (_dic.ContainsKey(data.CommandCenterLevel))
                {
                    Console.WriteLine("CommissionRewards 数据中有CommandCenterLevel重复数据!! CommandCenterLevel:" + data.CommandCenterLevel);
                    continue;
                }
                _dic.Add(data.CommandCenterLevel, data);
            }
        }

        /// <summary>
        /// Despite the parameter name, id is matched against CommandCenterLevel; for example
        /// GetItemById(5) returns the row for level 5, or null if no row has that level.
        /// </summary>
        public CommissionRewards GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, CommissionRewards> GetAllItem()
        {
            return _dic;
        }
    }
}
