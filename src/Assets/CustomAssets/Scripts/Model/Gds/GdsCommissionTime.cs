/*
 * Parses the CommissionTime rows out of RowData after base.LoadData has run and indexes them by Id
 * for lookup. Until LoadData is called the dictionary is empty and every lookup returns null.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionTime : BaseGds
    {
        private readonly Dictionary<int, CommissionTime> _dic = new Dictionary<int, CommissionTime>();
        
        public GdsCommissionTime()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            CommissionTime_ARRAY tmpJsonDatas = CommissionTime_ARRAY.Parser.ParseFrom(RowData);
            foreach (CommissionTime data in tmpJsonDatas.Items)
            {
                // For a duplicate Id the first row is kept; the later one is written to the
                // console and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("CommissionTime 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        public CommissionTime GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        /// <summary>
        /// Returns the live dictionary, so changes a caller makes to it also change what
        /// GetItemById finds.
        /// </summary>
        public Dictionary<int, CommissionTime> GetAllItem()
        {
            return _dic;
        }
    }
}
