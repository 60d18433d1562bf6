/*
 * Parses EffectClass rows from RowData into an Id-keyed dictionary for later lookup by Id or as
 * the full set.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsEffectClass : BaseGds
    {
        private readonly Dictionary<int, EffectClass> _dic = new Dictionary<int, EffectClass>();
        
        public GdsEffectClass()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            EffectClass_ARRAY tmpJsonDatas = EffectClass_ARRAY.Parser.ParseFrom(RowData);
            foreach (EffectClass data in tmpJsonDatas.Items)
            {
                // A repeated Id is written to the console and its row skipped, so the earliest row
                // for that Id is the one served.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("EffectClass 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        public EffectClass GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        /// <summary>
        /// Returns the dictionary itself, not a copy, so caller edits are seen by GetItemById.
        /// </summary>
        public Dictionary<int, EffectClass> GetAllItem()
        {
            return _dic;
        }
    }
}
