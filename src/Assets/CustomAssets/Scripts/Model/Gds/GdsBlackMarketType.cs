/*
 * Caches BlackMarketType rows keyed by GoodsType rather than by an Id field, so GetItemById
 * expects a GoodsType value and returns null when none matches.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsBlackMarketType : BaseGds
    {
        private readonly Dictionary<int, BlackMarketType> _dic = new Dictionary<int, BlackMarketType>();
        public GdsBlackMarketType() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = BlackMarketType_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // A repeated GoodsType is written to the console and skipped, so the first row for
                // each GoodsType is the one kept.
                if (_dic.ContainsKey(gds.GoodsType))
                {
                    Console.WriteLine("BlackMarketType 数据中有GoodsType重复数据!! GoodsType:" + gds.GoodsType);
                    continue;
                }
                _dic.Add(gds.GoodsType, gds);
            }
        }
        public BlackMarketType GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, BlackMarketType> GetAllItem()
        {
            return _dic;
        }
    }
}
