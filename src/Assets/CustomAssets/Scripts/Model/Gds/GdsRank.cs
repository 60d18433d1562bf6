/*
 * Stores Rank rows keyed by Id and supports a search by rank level and arms type. LoadData parses
 * RowData after the base loader and fills the dictionary; GetItemById reads it by key and
 * GetItemByRankLevel walks the entries.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsRank : BaseGds
    {
        private readonly Dictionary<int, UFramework.Rank> _dic = new Dictionary<int, UFramework.Rank>();

        public GdsRank() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.Rank_ARRAY ar = UFramework.Rank_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.Rank obj in ar.Items)
            {
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("Rank 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.Rank GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.Rank> GetAllItem()
        {
            return _dic;
        }
        
        /// <summary>
        /// Returns the first match in dictionary enumeration order, or null when no row matches; a
        /// miss scans the whole table.
        /// </summary>
        public UFramework.Rank GetItemByRankLevel(int level, int armyType)
        {
            foreach (KeyValuePair<int, UFramework.Rank> keyValuePair in _dic)
            {
                // Both fields must match: for level 3 and armyType 2, a row with RankLevel 3 and
                // ArmsType 1 is passed over.
                if (keyValuePair.Value.RankLevel == level && keyValuePair.Value.ArmsType == armyType)
                {
                    return keyValuePair.Value;
                }
            }
            return null;
        }
    }
}
