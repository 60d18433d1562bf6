/*
 * Keeps WorldBoss rows keyed by Id after LoadData parses the protobuf array in RowData.
 * GetItemById returns null for a missing id, and GetAllItem returns the stored dictionary itself.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsWorldBoss : BaseGds
    {
        readonly Dictionary<int, WorldBoss> _dic = new Dictionary<int, WorldBoss>();

        public override void LoadData()
        {
            base.LoadData();
            var dataArray = WorldBoss_ARRAY.Parser.ParseFrom(RowData);
            foreach (var data in dataArray.Items)
            {
                // A repeated Id leaves the earlier row in place; the later one is written to the
                // console and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                	Console.WriteLine("WorldBoss 数据中有Id重复数据!! Id:" + data.Id);
                	continue;
                }

                _dic.Add(data.Id, data);
            }
        }

        public WorldBoss GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, WorldBoss> GetAllItem()
        {
            return _dic;
        }
    }
}
