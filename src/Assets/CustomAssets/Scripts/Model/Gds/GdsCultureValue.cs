/*
 * Loads CultureValue rows from RowData into an Id-keyed dictionary, which GetItemById and
 * GetAllItem read once LoadData has been called.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCultureValue : BaseGds
    {
        private readonly Dictionary<int, CultureValue> _dic = new Dictionary<int, CultureValue>();
        
        public GdsCultureValue()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            CultureValue_ARRAY tmpJsonDatas = CultureValue_ARRAY.Parser.ParseFrom(RowData);
            foreach (CultureValue data in tmpJsonDatas.Items)
            {
                // For a duplicate Id the first row is kept; the repeat is written to the console
                // and not added.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("CultureValue 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// An absent Id gives null, so callers need to check the result before using it.
        /// </summary>
        public CultureValue GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, CultureValue> GetAllItem()
        {
            return _dic;
        }
    }
}
