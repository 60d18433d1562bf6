/*
 * Loads ExchangeResource rows from RowData into an Id-keyed dictionary and answers lookups by Id
 * or over all rows.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsExchangeResource : BaseGds
    {
        private readonly Dictionary<int, ExchangeResource> _dic = new Dictionary<int, ExchangeResource>();
        
        public GdsExchangeResource()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            ExchangeResource_ARRAY tmpJsonDatas = ExchangeResource_ARRAY.Parser.ParseFrom(RowData);
            foreach (ExchangeResource data in tmpJsonDatas.Items)
            {
                // Only the first row for an Id is stored; later duplicates are logged and ignored,
                // so Add never meets an existing key.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("ExchangeResource 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        public ExchangeResource GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        /// <summary>
        /// The live dictionary is returned, so edits by the caller change what later lookups see.
        /// </summary>
        public Dictionary<int, ExchangeResource> GetAllItem()
        {
            return _dic;
        }
    }
}
