/*
 * Loads DailyActivity rows from RowData into a dictionary keyed by Id, for lookup by Id or
 * iteration over all rows.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsDailyActivity : BaseGds
    {
        private readonly Dictionary<int, DailyActivity> _dic = new Dictionary<int, DailyActivity>();
        
        public GdsDailyActivity()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            DailyActivity_ARRAY tmpJsonDatas = DailyActivity_ARRAY.Parser.ParseFrom(RowData);
            foreach (DailyActivity data in tmpJsonDatas.Items)
            {
                // The first row for each Id is kept; later duplicates are logged to the console
                // and ignored.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("DailyActivity 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// ContainsKey guards the indexer so an unknown Id returns null instead of throwing
        /// KeyNotFoundException.
        /// </summary>
        public DailyActivity GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, DailyActivity> GetAllItem()
        {
            return _dic;
        }
    }
}
