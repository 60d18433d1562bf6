/*
 * Builds a two-level index of BuildingLevel rows, TypeId first and Level second, so callers can
 * fetch one row per type and level or the whole level table of a type. LoadData fills this shared
 * dictionary from RowData, and every getter reads it and returns null when a key is absent.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Gds
{
    public class GdsBuildingLevel : BaseGds
    {
        private readonly Dictionary<int, Dictionary<int, BuildingLevel>> _dic = new Dictionary<int, Dictionary<int, BuildingLevel>>();
        public GdsBuildingLevel() { }
        public override void LoadData()
        {
            base.LoadData();

            var gdsArray = BuildingLevel_ARRAY.Parser.ParseFrom(RowData);
            foreach (var gds in gdsArray.Items)
            {
                // Rows for a type already seen join its existing inner dictionary; a repeated
                // (TypeId, Level) pair is dropped silently, keeping the first.
                if (_dic.ContainsKey(gds.TypeId))
                {                
                    if (_dic[gds.TypeId].ContainsKey(gds.Level))
                    {
                        continue;
                    }
                    _dic[gds.TypeId].Add(gds.Level,gds);
                }
                else
                {
                    // Example: rows (3,1), (3,2), (4,1) leave _dic[3] holding levels 1 and 2 and
                    // _dic[4] holding level 1.
                    var tmpDic = new Dictionary<int, BuildingLevel>();
                    tmpDic.Add(gds.Level, gds);
                    _dic.Add(gds.TypeId, tmpDic);
                }
            }
        }
        public BuildingLevel GetItemById(int typeId,int level)
        {
            if (_dic.ContainsKey(typeId))
            {
                if (_dic[typeId].ContainsKey(level))
                {
                    return _dic[typeId][level];
                }
            }
            return null;
        }
        public Dictionary<int,BuildingLevel> GetItemDicById(int typeId)
        {
            if (_dic.ContainsKey(typeId))
            {
                return _dic[typeId];
            }
            return null;
        }
        public Dictionary<int, Dictionary<int, BuildingLevel>> GetAllItem()
        {
            return _dic;
        }
    }
}
