/*
 * Builds an Id-keyed cache of Checkpoint rows from RowData and serves single rows, null on a miss,
 * or the full dictionary.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsCheckpoint : BaseGds
    {
        private readonly Dictionary<int, Checkpoint> _dic = new Dictionary<int, Checkpoint>();
        public GdsCheckpoint() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = Checkpoint_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // For example, two rows with Id 12 leave only the first in the cache and print one
                // duplicate notice.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("Checkpoint 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public Checkpoint GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, Checkpoint> GetAllItem()
        {
            return _dic;
        }
    }
}
