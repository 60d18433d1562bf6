/*
 * Keeps PerformanceSwitch rows from RowData in a dictionary keyed by Id. LoadData must run first:
 * it calls the base loader, decodes the protobuf array and adds each row, after which GetItemById
 * and GetAllItem serve lookups.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPerformanceSwitch : BaseGds
    {
        private readonly Dictionary<int, UFramework.PerformanceSwitch> _dic = new Dictionary<int, UFramework.PerformanceSwitch>();

        public GdsPerformanceSwitch() { }

        public override void LoadData()
        {
            base.LoadData();

            // A malformed buffer makes ParseFrom throw before any row from this call is added.
            UFramework.PerformanceSwitch_ARRAY ar = UFramework.PerformanceSwitch_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PerformanceSwitch obj in ar.Items)
            {
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PerformanceSwitch 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.PerformanceSwitch GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so a caller that adds or removes entries
        /// changes what GetItemById sees.
        /// </summary>
        public Dictionary<int, UFramework.PerformanceSwitch> GetAllItem()
        {
            return _dic;
        }
    }
}
