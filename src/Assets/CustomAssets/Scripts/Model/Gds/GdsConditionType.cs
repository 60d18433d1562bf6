/*
 * Loads ConditionType rows from RowData into an Id-keyed dictionary and serves lookups from it,
 * reporting duplicate Ids through UnityEngine.Debug.LogError.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsConditionType : BaseGds
    {
        private readonly Dictionary<int, ConditionType> _dic = new Dictionary<int, ConditionType>();
        
        public GdsConditionType()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            ConditionType_ARRAY tmpJsonDatas = ConditionType_ARRAY.Parser.ParseFrom(RowData);
            foreach (ConditionType data in tmpJsonDatas.Items)
            {
                // The first row for an Id wins; later repeats go to Debug.LogError and are
                // skipped.
                if (_dic.ContainsKey(data.Id))
                {
                    UnityEngine.Debug.LogError("ConditionType 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        public ConditionType GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        /// <summary>
        /// Hands back the stored dictionary itself, so caller edits affect later lookups.
        /// </summary>
        public Dictionary<int, ConditionType> GetAllItem()
        {
            return _dic;
        }
    }
}
