/*
 * Indexes FinalReward rows parsed from RowData by Id and serves them singly or as the full table.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsFinalReward : BaseGds
    {
        private readonly Dictionary<int, FinalReward> _dic = new Dictionary<int, FinalReward>();
        
        public GdsFinalReward()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            FinalReward_ARRAY tmpJsonDatas = FinalReward_ARRAY.Parser.ParseFrom(RowData);
            foreach (FinalReward data in tmpJsonDatas.Items)
            {
                // On a duplicate Id the first row stays, and the repeat is written to the console
                // and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("FinalReward 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// Returns null for an unknown Id, and for any Id before LoadData has filled the
        /// dictionary.
        /// </summary>
        public FinalReward GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, FinalReward> GetAllItem()
        {
            return _dic;
        }
    }
}
