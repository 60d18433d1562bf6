/*
 * Loads QueueConfig rows into a dictionary keyed by Id. The base loader runs first, then RowData
 * is decoded and each new Id added, and the getters read the result.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsQueueConfig : BaseGds
    {
        private readonly Dictionary<int, UFramework.QueueConfig> _dic = new Dictionary<int, UFramework.QueueConfig>();

        public GdsQueueConfig() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.QueueConfig_ARRAY ar = UFramework.QueueConfig_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.QueueConfig obj in ar.Items)
            {
                // A repeated Id prints one line and leaves the first row in place.
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("QueueConfig 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.QueueConfig GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Returns the internal dictionary, so edits by callers change what later lookups return.
        /// </summary>
        public Dictionary<int, UFramework.QueueConfig> GetAllItem()
        {
            return _dic;
        }
    }
}
