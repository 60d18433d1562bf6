/*
 * Reads EffectFunction rows from RowData after base.LoadData and keeps them in a dictionary keyed
 * by Id, which GetItemById and GetAllItem read.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsEffectFunction : BaseGds
    {
        private readonly Dictionary<int, EffectFunction> _dic = new Dictionary<int, EffectFunction>();
        
        public GdsEffectFunction()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            EffectFunction_ARRAY tmpJsonDatas = EffectFunction_ARRAY.Parser.ParseFrom(RowData);
            foreach (EffectFunction data in tmpJsonDatas.Items)
            {
                // The first row per Id is kept; duplicates are logged and dropped rather than
                // letting Add throw.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("EffectFunction 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// Gives null for an Id with no row, and for any Id before LoadData.
        /// </summary>
        public EffectFunction GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, EffectFunction> GetAllItem()
        {
            return _dic;
        }
    }
}
