/*
 * Holds CirculationActivityEvent rows keyed by Id, filled by LoadData from RowData and read
 * through GetItemById or the shared dictionary from GetAllItem.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCirculationActivityEvent : BaseGds
    {
        private readonly Dictionary<int, CirculationActivityEvent> _dic = new Dictionary<int, CirculationActivityEvent>();
        public GdsCirculationActivityEvent() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = CirculationActivityEvent_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // A second row with an existing Id is logged with that Id and skipped, so it never
                // overwrites the first.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("CirculationActivityEvent 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public CirculationActivityEvent GetItemById(int id)
        {
            // Returns null for an unknown Id.
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, CirculationActivityEvent> GetAllItem()
        {
            return _dic;
        }
    }
}
