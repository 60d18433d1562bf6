/*
 * Reads CodSwitch rows out of RowData into an Id-keyed dictionary and answers lookups by Id with
 * the row or null.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCodSwitch : BaseGds
    {
        private readonly Dictionary<int, CodSwitch> _dic = new Dictionary<int, CodSwitch>();
        public GdsCodSwitch() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CodSwitch_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Duplicate Ids are logged and skipped rather than overwriting, so the earliest
                // row in the data is the one kept.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CodSwitch 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CodSwitch GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CodSwitch> GetAllItem()
        {
            return _dic;
        }
    }
}
