/*
 * Keeps CityBuff rows indexed by Id after parsing RowData, returning null from GetItemById when
 * the Id has no row.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCityBuff : BaseGds
    {
        private readonly Dictionary<int, CityBuff> _dic = new Dictionary<int, CityBuff>();
        public GdsCityBuff() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CityBuff_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Without this guard Dictionary.Add would throw on a repeated Id; here the repeat
                // is logged and the first row kept.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CityBuff 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CityBuff GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CityBuff> GetAllItem()
        {
            return _dic;
        }
    }
}
