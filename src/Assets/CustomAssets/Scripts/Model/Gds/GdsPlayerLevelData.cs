/*
 * Holds PlayerLevelData rows in a dictionary keyed by Id, filled by LoadData from the protobuf
 * bytes in RowData once the base loader has run. GetItemById and GetAllItem read only that
 * dictionary and find it empty before loading.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPlayerLevelData : BaseGds
    {
        private readonly Dictionary<int, UFramework.PlayerLevelData> _dic = new Dictionary<int, UFramework.PlayerLevelData>();

        public GdsPlayerLevelData() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PlayerLevelData_ARRAY ar = UFramework.PlayerLevelData_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PlayerLevelData obj in ar.Items)
            {
                // A repeated Id keeps the earlier row; the later one is printed and dropped.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PlayerLevelData 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        /// <summary>
        /// A missing Id gives null.
        /// </summary>
        public UFramework.PlayerLevelData GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, UFramework.PlayerLevelData> GetAllItem()
        {
            return _dic;
        }
    }
}
