/*
 * Loads ComponentLevel rows from RowData into a dictionary keyed by the ID column and offers three
 * reads: by ID, the whole table, and a search by component and level. The search does not use the
 * key; it scans every loaded row.
 */
using UFramework;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsComponentLevel : BaseGds
    {
        private readonly Dictionary<int, ComponentLevel> _dic = new Dictionary<int, ComponentLevel>();
        
        public GdsComponentLevel()
            : base()
        {
        }

        public override void LoadData()
        {
            base.LoadData();
            ComponentLevel_ARRAY tmpJsonDatas = ComponentLevel_ARRAY.Parser.ParseFrom(RowData);
            foreach (ComponentLevel data in tmpJsonDatas.Items)
            {
                // Rows are keyed by ID, not by the component and level pair, so two rows with the
                // same ComponentId and Level can both be stored.
                if (_dic.ContainsKey(data.ID))
                {
                    Console.WriteLine("ComponentLevel 数据中有ID重复数据!! ID:" + data.ID);
                    continue;
                }
                _dic.Add(data.ID, data);
            }
        }

        public ComponentLevel GetItemById(Int32 id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, ComponentLevel> GetAllItem()
        {
            return _dic;
        }

        /// <summary>
        /// Scans every row and returns the first whose ComponentId and Level both match; for
        /// example (7, 3) returns the row with ComponentId 7 and Level 3, or null if there is none.
        /// If several rows match, which one is returned depends on dictionary enumeration order.
        /// </summary>
        public ComponentLevel GetComponentLevelByLevel(int componentId, int level)
        {
            foreach (var i in _dic.Values)
            {
                if (i.ComponentId == componentId && i.Level == level)
                {
                    return i;
                }
            }

            return null;
        }
    }
}
