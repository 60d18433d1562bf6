/*
 * Builds an Id-to-row map of PositionSetting records. LoadData parses the protobuf array held in
 * RowData after the base loader has run and skips repeated Ids, and the two getters read the map.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPositionSetting : BaseGds
    {
        private readonly Dictionary<int, UFramework.PositionSetting> _dic = new Dictionary<int, UFramework.PositionSetting>();

        public GdsPositionSetting() { }

        public override void LoadData()
        {
            base.LoadData();

            // Items is the repeated field of the decoded array; an empty buffer parses to no rows
            // and leaves the map empty.
            UFramework.PositionSetting_ARRAY ar = UFramework.PositionSetting_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PositionSetting obj in ar.Items)
            {
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PositionSetting 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// ContainsKey and then the indexer, two lookups, with null when the Id is absent.
        /// </summary>
        public UFramework.PositionSetting GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PositionSetting> GetAllItem()
        {
            return _dic;
        }
    }
}
