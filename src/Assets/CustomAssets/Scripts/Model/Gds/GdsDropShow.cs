/*
 * Indexes the DropShow rows parsed from RowData by Id and serves them singly or as the whole table
 * once LoadData has run.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsDropShow : BaseGds
    {
        private readonly Dictionary<int, DropShow> _dic = new Dictionary<int, DropShow>();
        
        public GdsDropShow()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            DropShow_ARRAY tmpJsonDatas = DropShow_ARRAY.Parser.ParseFrom(RowData);
            foreach (DropShow data in tmpJsonDatas.Items)
            {
                // On a duplicate Id the first row wins, and the repeat is logged and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("DropShow 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        public DropShow GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        /// <summary>
        /// The returned dictionary is the live store, and its iteration order is not guaranteed to
        /// follow the row order in the data.
        /// </summary>
        public Dictionary<int, DropShow> GetAllItem()
        {
            return _dic;
        }
    }
}
