/*
 * Stores ChapterQuest rows from RowData under their Id so callers can fetch one by Id, getting
 * null when it is missing.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsChapterQuest : BaseGds
    {
        private readonly Dictionary<int, ChapterQuest> _dic = new Dictionary<int, ChapterQuest>();
        public GdsChapterQuest() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = ChapterQuest_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Checking before Add keeps a repeated Id from aborting the load; the repeat is
                // logged and its data discarded.
                if (_dic.ContainsKey(gds.Id))
                {
                    Console.WriteLine("ChapterQuest 数据中有Id重复数据!! Id:" + gds.Id);
                    continue;
                }
                _dic.Add(gds.Id, gds);
            }
        }
        public ChapterQuest GetItemById(int id)
        {
            return _dic.ContainsKey(id) ? _dic[id] : null;
        }
        public Dictionary<int, ChapterQuest> GetAllItem()
        {
            // The cache itself, not a copy.
            return _dic;
        }
    }
}
