/*
 * Parses CumulativeLoginActivity rows from RowData and stores them in a dictionary keyed by the ID
 * column, then serves them by ID or as the whole table.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCumulativeLoginActivity : BaseGds
    {
        private readonly Dictionary<int, CumulativeLoginActivity> _dic = new Dictionary<int, CumulativeLoginActivity>();
        
        public GdsCumulativeLoginActivity()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            CumulativeLoginActivity_ARRAY tmpJsonDatas = CumulativeLoginActivity_ARRAY.Parser.ParseFrom(RowData);
            foreach (CumulativeLoginActivity data in tmpJsonDatas.Items)
            {
                // A repeated ID is logged and skipped, keeping the first row; without this check
                // Dictionary.Add would throw and stop the load partway.
                if (_dic.ContainsKey(data.ID))
                {
                    Console.WriteLine("CumulativeLoginActivity 数据中有ID重复数据!! ID:" + data.ID);
                    continue;
                }
                _dic.Add(data.ID, data);
            }
        }

        public CumulativeLoginActivity GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        /// <summary>
        /// Returns the stored dictionary instance; editing it changes what GetItemById returns.
        /// </summary>
        public Dictionary<int, CumulativeLoginActivity> GetAllItem()
        {
            return _dic;
        }
    }
}
