/*
 * Loads BreachRate rows from RowData into a dictionary keyed by Id and serves them by Id or as the
 * whole shared dictionary.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsBreachRate : BaseGds
    {
        private readonly Dictionary<int, BreachRate> _dic = new Dictionary<int, BreachRate>();
        public GdsBreachRate() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = BreachRate_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // On a duplicate Id the first row stays and the repeat is logged and skipped;
                // GetItemById yields null for absent Ids.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("BreachRate 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public BreachRate GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, BreachRate> GetAllItem()
        {
            return _dic;
        }
    }
}
