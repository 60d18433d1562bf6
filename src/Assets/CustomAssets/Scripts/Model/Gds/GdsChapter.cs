/*
 * Caches Chapter rows by Id once LoadData has parsed RowData, and returns a row by Id or null, or
 * the whole live dictionary.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsChapter : BaseGds
    {
        private readonly Dictionary<int, Chapter> _dic = new Dictionary<int, Chapter>();
        public GdsChapter() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = Chapter_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Duplicate Ids are reported on the console and ignored, so the dictionary holds
                // one row per Id, the first seen.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("Chapter 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public Chapter GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, Chapter> GetAllItem()
        {
            return _dic;
        }
    }
}
