/*
 * Keeps WeeklyActivity rows keyed by Id after LoadData parses the protobuf array in RowData.
 * GetItemById yields null for an id that was never loaded, and GetAllItem returns the dictionary
 * itself.
 */
using System;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsWeeklyActivity : BaseGds
    {
        readonly Dictionary<int, WeeklyActivity> _dic = new Dictionary<int, WeeklyActivity>();

        public override void LoadData()
        {
            base.LoadData();
            var dataArray = WeeklyActivity_ARRAY.Parser.ParseFrom(RowData);
            foreach (var data in dataArray.Items)
            {
                // Duplicate Ids do not throw: the first row stays, and the later one is logged to
                // the console and skipped.
                if (_dic.ContainsKey(data.Id))
                {
                	Console.WriteLine("WeeklyActivity 数据中有Id重复数据!! Id:" + data.Id);
                	continue;
                }

                _dic.Add(data.Id, data);
            }
        }

        public WeeklyActivity GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        public Dictionary<int, WeeklyActivity> GetAllItem()
        {
            return _dic;
        }
    }
}
