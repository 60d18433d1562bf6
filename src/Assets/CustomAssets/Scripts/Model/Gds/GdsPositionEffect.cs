/*
 * Caches PositionEffect rows from RowData in a dictionary keyed by Id. LoadData runs the base
 * loader, decodes the protobuf array and inserts each row, and only after that do GetItemById and
 * GetAllItem return data.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPositionEffect : BaseGds
    {
        private readonly Dictionary<int, UFramework.PositionEffect> _dic = new Dictionary<int, UFramework.PositionEffect>();

        public GdsPositionEffect() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PositionEffect_ARRAY ar = UFramework.PositionEffect_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PositionEffect obj in ar.Items)
            {
                // The ContainsKey check keeps Dictionary.Add from throwing on a repeated Id; the
                // repeat is logged and skipped.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PositionEffect 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// Null for an unknown Id.
        /// </summary>
        public UFramework.PositionEffect GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PositionEffect> GetAllItem()
        {
            return _dic;
        }
    }
}
