/*
 * Indexes Refresh rows by Id. LoadData decodes the protobuf array in RowData after the base loader
 * and inserts each row, and GetItemById and GetAllItem then read the dictionary.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsRefresh : BaseGds
    {
        private readonly Dictionary<int, UFramework.Refresh> _dic = new Dictionary<int, UFramework.Refresh>();

        public GdsRefresh() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.Refresh_ARRAY ar = UFramework.Refresh_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.Refresh obj in ar.Items)
            {
                // A second row with the same Id is logged and ignored.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("Refresh 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// Null for an unknown Id.
        /// </summary>
        public UFramework.Refresh GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.Refresh> GetAllItem()
        {
            return _dic;
        }
    }
}
