/*
 * Holds Radar rows keyed by Id and also answers lookups by Level. LoadData fills the dictionary
 * from RowData after the base loader; GetItemById reads it by key, while GetItemByLevel scans the
 * entries.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsRadar : BaseGds
    {
        private readonly Dictionary<int, UFramework.Radar> _dic = new Dictionary<int, UFramework.Radar>();

        public GdsRadar() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.Radar_ARRAY ar = UFramework.Radar_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.Radar obj in ar.Items)
            {
                // The first row for an Id is kept; later repeats are logged and skipped.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("Radar 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.Radar GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.Radar> GetAllItem()
        {
            return _dic;
        }
        
        /// <summary>
        /// Linear scan that returns the first row whose Level equals level, or null. If several
        /// rows share a level, which one comes back follows the dictionary's enumeration order,
        /// which Dictionary does not promise.
        /// </summary>
        public UFramework.Radar GetItemByLevel(int level)
        {
            foreach (KeyValuePair<int, UFramework.Radar> keyValuePair in _dic)
            {
                if (keyValuePair.Value.Level == level)
                {
                    return keyValuePair.Value;
                }
            }
            return null;
        }
    }
}
