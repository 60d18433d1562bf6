/*
 * Loads EventData rows from RowData into a dictionary keyed by Id and serves single-row and
 * whole-table reads from it.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsEventData : BaseGds
    {
        private readonly Dictionary<int, EventData> _dic = new Dictionary<int, EventData>();
        
        public GdsEventData()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            EventData_ARRAY tmpJsonDatas = EventData_ARRAY.Parser.ParseFrom(RowData);
            foreach (EventData data in tmpJsonDatas.Items)
            {
                // Keeps the first row for each Id; any later duplicate is logged and not added.
                if (_dic.ContainsKey(data.Id))
                {
                    Console.WriteLine("EventData 数据中有Id重复数据!! Id:" + data.Id);
                    continue;
                }
                _dic.Add(data.Id, data);
            }
        }

        /// <summary>
        /// Returns null when the Id is not loaded.
        /// </summary>
        public EventData GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, EventData> GetAllItem()
        {
            return _dic;
        }
    }
}
