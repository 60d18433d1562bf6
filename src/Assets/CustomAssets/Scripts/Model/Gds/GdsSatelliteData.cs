/*
 * Stores SatelliteData rows in a dictionary keyed by Id. LoadData fills it from the protobuf array
 * in RowData after the base loader, and the getters then read single rows or the full map.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsSatelliteData : BaseGds
    {
        private readonly Dictionary<int, UFramework.SatelliteData> _dic = new Dictionary<int, UFramework.SatelliteData>();

        public GdsSatelliteData() { }

        public override void LoadData()
        {
            base.LoadData();

            // An empty buffer parses to an array with no Items and leaves the dictionary empty.
            UFramework.SatelliteData_ARRAY ar = UFramework.SatelliteData_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.SatelliteData obj in ar.Items)
            {
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("SatelliteData 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.SatelliteData GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Returns the dictionary itself, so caller changes persist.
        /// </summary>
        public Dictionary<int, UFramework.SatelliteData> GetAllItem()
        {
            return _dic;
        }
    }
}
