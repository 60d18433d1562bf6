/*
 * Reads FirstRecharge rows from RowData after base.LoadData and keys them by Id, for lookup by Id
 * or as the whole table.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsFirstRecharge : BaseGds
    {
        private readonly Dictionary<int, FirstRecharge> _dic = new Dictionary<int, FirstRecharge>();
        
        public GdsFirstRecharge()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            FirstRecharge_ARRAY tmpJsonDatas = FirstRecharge_ARRAY.Parser.ParseFrom(RowData);
            foreach (FirstRecharge data in tmpJsonDatas.Items)
            {
                // The first row for each Id wins; a repeat is logged and not added.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("FirstRecharge 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        public FirstRecharge GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        /// <summary>
        /// Returns the stored dictionary itself, and its enumeration order is not guaranteed to
        /// match the order of the rows in the data.
        /// </summary>
        public Dictionary<int, FirstRecharge> GetAllItem()
        {
            return _dic;
        }
    }
}
