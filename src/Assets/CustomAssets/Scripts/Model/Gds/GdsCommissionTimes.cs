/*
 * Builds an Id-keyed index of the CommissionTimes rows parsed from RowData and answers single-row
 * and whole-table queries from it.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCommissionTimes : BaseGds
    {
        private readonly Dictionary<int, CommissionTimes> _dic = new Dictionary<int, CommissionTimes>();
        
        public GdsCommissionTimes()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            CommissionTimes_ARRAY tmpJsonDatas = CommissionTimes_ARRAY.Parser.ParseFrom(RowData);
            foreach (CommissionTimes data in tmpJsonDatas.Items)
            {
                // The ContainsKey check stops Dictionary.Add from throwing on a repeated Id; the
                // repeat is logged and the earlier row stays.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("CommissionTimes 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// Returns null rather than throwing when the Id is absent, including before LoadData has
        /// filled the dictionary.
        /// </summary>
        public CommissionTimes GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, CommissionTimes> GetAllItem()
        {
            return _dic;
        }
    }
}
