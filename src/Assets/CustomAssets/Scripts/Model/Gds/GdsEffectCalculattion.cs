/*
 * Loads EffectCalculattion rows from RowData into a dictionary keyed by Id and answers lookups by
 * Id or over the whole table.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsEffectCalculattion : BaseGds
    {
        private readonly Dictionary<int, EffectCalculattion> _dic = new Dictionary<int, EffectCalculattion>();
        
        public GdsEffectCalculattion()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            EffectCalculattion_ARRAY tmpJsonDatas = EffectCalculattion_ARRAY.Parser.ParseFrom(RowData);
            foreach (EffectCalculattion data in tmpJsonDatas.Items)
            {
                // When two rows share an Id, only the first is stored; the second is logged to the
                // console and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("EffectCalculattion 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// Returns null when no row has this Id, including for every call made before LoadData.
        /// </summary>
        public EffectCalculattion GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, EffectCalculattion> GetAllItem()
        {
            return _dic;
        }
    }
}
