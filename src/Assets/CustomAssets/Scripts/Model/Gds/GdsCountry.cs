/*
 * Reads Country rows from RowData after base.LoadData and indexes them by Id, for lookup by Id or
 * as the full table.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCountry : BaseGds
    {
        private readonly Dictionary<int, Country> _dic = new Dictionary<int, Country>();

        public GdsCountry()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            Country_ARRAY tmpJsonDatas = Country_ARRAY.Parser.ParseFrom(RowData);
            foreach (Country data in tmpJsonDatas.Items)
            {
                // On a repeated Id, the first row stays and the repeat is logged to the console
                // and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("Country 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }

                _dic.Add(data.Id, data);
            }
        }

        public Country GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }

            return null;
        }

        /// <summary>
        /// The live dictionary is returned, not a copy, so changes to it change what GetItemById
        /// finds.
        /// </summary>
        public Dictionary<int, Country> GetAllItem()
        {
            return _dic;
        }
    }
}
