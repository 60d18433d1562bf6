/*
 * Loads Exchange rows from RowData into an Id-keyed dictionary and adds three searches that ignore
 * the key and scan rows by Type and Param1. Type 1 rows are matched against a ResourceType cast to
 * int, Type 2 rows against an item id, and GetTimeExchange matches whatever Type it is given. Each
 * search returns the first match in dictionary enumeration order, or null.
 */
using UFramework;
using System;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsExchange : BaseGds
    {
        private readonly Dictionary<int, Exchange> _dic = new Dictionary<int, Exchange>();
        
        public GdsExchange()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            Exchange_ARRAY tmpJsonDatas = Exchange_ARRAY.Parser.ParseFrom(RowData);
            foreach (Exchange data in tmpJsonDatas.Items)
            {
                // For a duplicate Id the first row is kept; the repeat is logged and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("Exchange 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        public Exchange GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, Exchange> GetAllItem()
        {
            return _dic;
        }

        /// <summary>
        /// Returns the first row whose Type equals type; if several rows share that Type, which one
        /// is returned depends on enumeration order.
        /// </summary>
        public Exchange GetTimeExchange(int type)
        {
            foreach (var i in _dic)
            {
                if (i.Value.Type == type)
                {
                    return i.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches Type 1 rows by comparing Param1 with the enum's integer value; if rt converts to
        /// 3, the first Type 1 row with Param1 equal to 3 is returned.
        /// </summary>
        public Exchange GetResourceExchange(ResourceType rt)
        {
            foreach (var i in _dic)
            {
                var value = i.Value;
                if (value.Type == 1 && value.Param1 == (int)rt)
                    return value;
            }

            return null;
        }
        
        /// <summary>
        /// Runs the same scan as GetResourceExchange, but over Type 2 rows, comparing Param1 with
        /// the item id directly.
        /// </summary>
        public Exchange GetItemExchange(int itemId)
        {
            foreach (var i in _dic)
            {
                var value = i.Value;
                if (value.Type == 2 && value.Param1 == itemId)
                    return value;
            }

            return null;
        }
    }
}
