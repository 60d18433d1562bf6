/*
 * Parses Conversion rows from RowData into a dictionary keyed by Id and serves them by Id or as a
 * whole; duplicate Ids are reported through UnityEngine.Debug.LogError.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsConversion : BaseGds
    {
        private readonly Dictionary<int, Conversion> _dic = new Dictionary<int, Conversion>();
        
        public GdsConversion()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            Conversion_ARRAY tmpJsonDatas = Conversion_ARRAY.Parser.ParseFrom(RowData);
            foreach (Conversion data in tmpJsonDatas.Items)
            {
                // The earlier row with this Id is kept and the later one dropped, so Add never
                // sees a repeated key.
                if (_dic.ContainsKey(data.Id))
                {
                    UnityEngine.Debug.LogError("Conversion 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// Returns null for an Id with no row, and for every Id before LoadData has run.
        /// </summary>
        public Conversion GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, Conversion> GetAllItem()
        {
            return _dic;
        }
    }
}
