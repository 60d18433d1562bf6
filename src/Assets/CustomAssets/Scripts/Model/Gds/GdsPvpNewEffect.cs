/*
 * Turns the PvpNewEffect array in RowData into an Id-keyed dictionary. LoadData does the parsing
 * after the base loader, and the getters only read the dictionary, so both see an empty table
 * until it has run.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPvpNewEffect : BaseGds
    {
        private readonly Dictionary<int, UFramework.PvpNewEffect> _dic = new Dictionary<int, UFramework.PvpNewEffect>();

        public GdsPvpNewEffect() { }

        public override void LoadData()
        {
            base.LoadData();

            // ParseFrom throws on bytes that are not a valid array message, which stops the load
            // before any row is added.
            UFramework.PvpNewEffect_ARRAY ar = UFramework.PvpNewEffect_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PvpNewEffect obj in ar.Items)
            {
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PvpNewEffect 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// Null when the Id is missing.
        /// </summary>
        public UFramework.PvpNewEffect GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PvpNewEffect> GetAllItem()
        {
            return _dic;
        }
    }
}
