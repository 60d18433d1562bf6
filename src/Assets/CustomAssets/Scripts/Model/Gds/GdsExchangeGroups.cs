/*
 * Parses ExchangeGroups rows from RowData into a dictionary keyed by the ID column, which
 * GetItemById and GetAllItem read after LoadData has run.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsExchangeGroups : BaseGds
    {
        private readonly Dictionary<int, ExchangeGroups> _dic = new Dictionary<int, ExchangeGroups>();
        
        public GdsExchangeGroups()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            ExchangeGroups_ARRAY tmpJsonDatas = ExchangeGroups_ARRAY.Parser.ParseFrom(RowData);
            foreach (ExchangeGroups data in tmpJsonDatas.Items)
            {
                // A repeated ID is logged to the console and skipped, keeping the first row.
                if (_dic.ContainsKey(data.ID))
                {
                    Console.WriteLine("ExchangeGroups 数据中有ID重复数据!! ID:" + data.ID);
                    continue;
                }
                _dic.Add(data.ID, data);
            }
        }

        /// <summary>
        /// ContainsKey guards the indexer so a missing ID gives null rather than a
        /// KeyNotFoundException.
        /// </summary>
        public ExchangeGroups GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, ExchangeGroups> GetAllItem()
        {
            return _dic;
        }
    }
}
