/*
 * Holds ResourceUnlock rows keyed by Id. LoadData runs the base loader, parses the protobuf array
 * in RowData and fills the dictionary, skipping repeated Ids, and the getters read it afterwards.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsResourceUnlock : BaseGds
    {
        private readonly Dictionary<int, UFramework.ResourceUnlock> _dic = new Dictionary<int, UFramework.ResourceUnlock>();

        public GdsResourceUnlock() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.ResourceUnlock_ARRAY ar = UFramework.ResourceUnlock_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.ResourceUnlock obj in ar.Items)
            {
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("ResourceUnlock 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// Null when no row has this Id, including before LoadData has run.
        /// </summary>
        public UFramework.ResourceUnlock GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Callers receive the live dictionary.
        /// </summary>
        public Dictionary<int, UFramework.ResourceUnlock> GetAllItem()
        {
            return _dic;
        }
    }
}
