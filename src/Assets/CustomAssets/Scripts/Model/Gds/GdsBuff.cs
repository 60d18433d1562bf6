/*
 * Parses Buff rows from RowData when LoadData runs and keeps them by Id; GetItemById returns null
 * for an unknown Id.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsBuff : BaseGds
    {
        private readonly Dictionary<int, Buff> _dic = new Dictionary<int, Buff>();
        public GdsBuff() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = Buff_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("Buff 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public Buff GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, Buff> GetAllItem()
        {
            // Returns the cache itself rather than a copy, so additions or removals by a caller
            // affect every later lookup.
            return _dic;
        }
    }
}
