/*
 * Loads Prosperity rows from RowData into a dictionary keyed by Id; LoadData has to run before
 * GetItemById or GetAllItem finds anything. The base loader runs first, then the protobuf array is
 * parsed and each row added.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsProsperity : BaseGds
    {
        private readonly Dictionary<int, UFramework.Prosperity> _dic = new Dictionary<int, UFramework.Prosperity>();

        public GdsProsperity() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.Prosperity_ARRAY ar = UFramework.Prosperity_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.Prosperity obj in ar.Items)
            {
                // Later rows with an Id already seen are printed and ignored, so the first row per
                // Id wins.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("Prosperity 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.Prosperity GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Callers get the live map; changes to it affect later lookups.
        /// </summary>
        public Dictionary<int, UFramework.Prosperity> GetAllItem()
        {
            return _dic;
        }
    }
}
