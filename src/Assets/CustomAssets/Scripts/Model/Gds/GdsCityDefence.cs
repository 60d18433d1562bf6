/*
 * Parses CityDefence rows from RowData and caches them by Id; reads return null on a missing Id or
 * expose the whole cache.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCityDefence : BaseGds
    {
        private readonly Dictionary<int, CityDefence> _dic = new Dictionary<int, CityDefence>();
        public GdsCityDefence() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CityDefence_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Each duplicate Id produces one console line and is dropped, so Ids 1, 2, 2 give
                // a two-entry dictionary.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CityDefence 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CityDefence GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CityDefence> GetAllItem()
        {
            return _dic;
        }
    }
}
