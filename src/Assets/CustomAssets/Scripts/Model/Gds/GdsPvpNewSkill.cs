/*
 * Caches PvpNewSkill rows by Id. LoadData runs the base loader, parses RowData into the protobuf
 * array and adds its rows in order, keeping the first row seen for each Id, and the getters then
 * read the cache.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPvpNewSkill : BaseGds
    {
        private readonly Dictionary<int, UFramework.PvpNewSkill> _dic = new Dictionary<int, UFramework.PvpNewSkill>();

        public GdsPvpNewSkill() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PvpNewSkill_ARRAY ar = UFramework.PvpNewSkill_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PvpNewSkill obj in ar.Items)
            {
                // Without this check Dictionary.Add would throw on the repeat and abort the rest
                // of the load.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PvpNewSkill 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.PvpNewSkill GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PvpNewSkill> GetAllItem()
        {
            return _dic;
        }
    }
}
