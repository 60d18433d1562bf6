/*
 * Caches Restraint rows from RowData by Id. LoadData calls the base loader, decodes the array and
 * adds each row, and GetItemById and GetAllItem read the cache.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsRestraint : BaseGds
    {
        private readonly Dictionary<int, UFramework.Restraint> _dic = new Dictionary<int, UFramework.Restraint>();

        public GdsRestraint() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.Restraint_ARRAY ar = UFramework.Restraint_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.Restraint obj in ar.Items)
            {
                // Without this check Add would throw on a repeated Id and stop the load; instead
                // the repeat is logged and skipped.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("Restraint 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.Restraint GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.Restraint> GetAllItem()
        {
            return _dic;
        }
    }
}
