/*
 * Indexes BuildingLimit rows by TypeId and then by Count, giving one row per type and count value.
 * LoadData must fill the shared nested dictionary from RowData before any getter is useful, and
 * every getter answers from it, with null for a missing key.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Gds
{
    public class GdsBuildingLimit : BaseGds
    {
        private readonly Dictionary<int, Dictionary<int, BuildingLimit>> _dic = new Dictionary<int, Dictionary<int, BuildingLimit>>();
        public GdsBuildingLimit() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = BuildingLimit_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // A type already present gets the row added under its Count unless that Count is
                // taken, in which case the later row is ignored without logging.
                if (_dic.ContainsKey(gds.TypeId))
                {                
                    if (_dic[gds.TypeId].ContainsKey(gds.Count))
                    {
                        continue;
                    }
                    _dic[gds.TypeId].Add(gds.Count, gds);
                }
                else
                {
                    var tmpDic = new Dictionary<int, BuildingLimit>();
                    tmpDic.Add(gds.Count, gds);
                    _dic.Add(gds.TypeId, tmpDic);
                }
            }
        }
        public BuildingLimit GetItemById(int typeId,int count)
        {
            if (_dic.ContainsKey(typeId))
            {
                if (_dic[typeId].ContainsKey(count))
                {
                    return _dic[typeId][count];
                }
            }
            return null;
        }

        /// <summary>
        /// Hands back the live inner dictionary for the type, so edits by the caller change the
        /// cached table; null if the type was never loaded.
        /// </summary>
        public Dictionary<int, BuildingLimit> GetLimitDicByTypeId(int typeId)
        {
            if (_dic.ContainsKey(typeId))
            {
                return _dic[typeId];
            }
            return null;
        }
        public Dictionary<int, Dictionary<int, BuildingLimit>> GetAllItem()
        {
            return _dic;
        }
    }
}
