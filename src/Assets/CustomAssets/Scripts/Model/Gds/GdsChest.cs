/*
 * Parses Chest rows out of RowData in LoadData and indexes them by Id; before LoadData runs, the
 * lookups find nothing.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsChest : BaseGds
    {
        private readonly Dictionary<int, Chest> _dic = new Dictionary<int, Chest>();
        public GdsChest() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = Chest_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("Chest 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public Chest GetItemById(int id)
        {
            // Null rather than an exception when the Id is absent; duplicate Ids in the data were
            // logged and only their first row kept.
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, Chest> GetAllItem()
        {
            return _dic;
        }
    }
}
