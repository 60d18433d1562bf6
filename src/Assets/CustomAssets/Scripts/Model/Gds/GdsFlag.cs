/*
 * Loads Flag rows from RowData into a dictionary keyed by the ID column and serves them by ID or
 * as a whole.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsFlag : BaseGds
    {
        private readonly Dictionary<int, Flag> _dic = new Dictionary<int, Flag>();
        
        public GdsFlag()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            Flag_ARRAY tmpJsonDatas = Flag_ARRAY.Parser.ParseFrom(RowData);
            foreach (Flag data in tmpJsonDatas.Items)
            {
                // Repeated IDs are logged and skipped, keeping the earliest row.
                if (_dic.ContainsKey(data.ID))
                {
                    Console.WriteLine("Flag 数据中有ID重复数据!! ID:" + data.ID);
                    continue;
                }
                _dic.Add(data.ID, data);
            }
        }

        /// <summary>
        /// A null result means no row with this ID has been loaded.
        /// </summary>
        public Flag GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, Flag> GetAllItem()
        {
            return _dic;
        }
    }
}
