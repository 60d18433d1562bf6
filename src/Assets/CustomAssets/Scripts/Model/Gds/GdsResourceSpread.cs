/*
 * Loads ResourceSpread rows into an Id-keyed lookup. LoadData decodes RowData after the base
 * loader and inserts each row with a new Id; GetItemById gives one row or null, and GetAllItem
 * gives the whole map.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsResourceSpread : BaseGds
    {
        private readonly Dictionary<int, UFramework.ResourceSpread> _dic = new Dictionary<int, UFramework.ResourceSpread>();

        public GdsResourceSpread() { }

        public override void LoadData()
        {
            base.LoadData();

            // Malformed bytes make ParseFrom throw, and no rows from this call are added.
            UFramework.ResourceSpread_ARRAY ar = UFramework.ResourceSpread_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.ResourceSpread obj in ar.Items)
            {
                // The dictionary is not cleared between loads, so a reload reports every Id as
                // repeated.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("ResourceSpread 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.ResourceSpread GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.ResourceSpread> GetAllItem()
        {
            return _dic;
        }
    }
}
