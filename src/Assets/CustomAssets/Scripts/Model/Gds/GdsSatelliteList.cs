/*
 * Indexes SatelliteList rows by Id. LoadData decodes RowData after the base loader and adds every
 * row whose Id is new; GetItemById returns one row or null, and GetAllItem returns the dictionary.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsSatelliteList : BaseGds
    {
        private readonly Dictionary<int, UFramework.SatelliteList> _dic = new Dictionary<int, UFramework.SatelliteList>();

        public GdsSatelliteList() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.SatelliteList_ARRAY ar = UFramework.SatelliteList_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.SatelliteList obj in ar.Items)
            {
                // Rows are added in array order, so the first row carrying an Id is the one kept.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("SatelliteList 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.SatelliteList GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.SatelliteList> GetAllItem()
        {
            return _dic;
        }
    }
}
