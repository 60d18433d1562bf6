/*
 * Reads talent config tables and a player's talent levels per sheet. Each sheet is a
 * GeneralTalentInfo whose TalentLevelMap maps a talent id to its level, and points used are the
 * sum of those levels. GetSheetData creates and registers an empty sheet when none exists, so any
 * per-sheet query can add a sheet as a side effect. Total points come from the player-level
 * config, and remaining points are that total minus the used points, floored at 0.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using System.Linq;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public static class GeneralTalentManager
    {
        /// <summary>
        /// Counts the level rows for the talent. The max level is this count minus one, so four
        /// rows give 3.
        /// </summary>
        public static int GetGdsTalentLevelCount(int talentId)
        {
            Dictionary<int, TalentLevel> all = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsTalentLevel>().GetAllItem();
            return all.Count(v => v.Value.TalentId == talentId);
        }

        public static int GetGdsTalentMaxLevel(int talentId)
        {
            return GetGdsTalentLevelCount(talentId) - 1;
        }

        /// <summary>
        /// A linear scan over every level row, returning null if no row matches.
        /// </summary>
        public static TalentLevel GetGdsTalentLevelData(int talentId, int level)
        {
            Dictionary<int, TalentLevel> all = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsTalentLevel>().GetAllItem();
            foreach (var item in all)
            {
                if (item.Value.TalentId == talentId && item.Value.Level == level)
                    return item.Value;
            }
            return null;
        }

        public static TalentBasic GetGdsTalentBasic(int talentId)
        {
            return Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsTalentBasic>().GetItemById(talentId);
        }

        public static List<int> GetGdsTalentIdsBytypeId(int typeId)
        {
            List<int> list = new List<int>();
            
            Dictionary<int, TalentBasic> all = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsTalentBasic>().GetAllItem();
            foreach (var item in all)
            {
                if (item.Value.TypeId == typeId)
                {
                    list.Add(item.Value.Id);
                }
            }

            return list;
        }

        public static GeneralTalentInfo GetSheetData(PlayerData playerData, int sheet)
        {
            // Returns the first sheet with this number. If none is found, a new empty sheet is
            // passed to RefreshGeneralTalent and returned, so callers always get an object.
            foreach (var item in playerData.GetPlayerInfo().GeneralTalent)
            {
                if (item.Sheet == sheet)
                    return item;
            }
            GeneralTalentInfo talent = new GeneralTalentInfo() { Sheet = sheet };
            playerData.RefreshGeneralTalent(talent);
            return talent;
        }

        public static int GetTalentLevel(PlayerData playerData, int sheet, int talentId)  //获取已洗点数
        {
            GeneralTalentInfo talent = GetSheetData(playerData, sheet);
            if (talent == null)
                return 0;
            if (talent.TalentLevelMap.ContainsKey(talentId))
                return talent.TalentLevelMap[talentId];

            return 0;
        }

        public static bool GetTalentIsLinked(PlayerData playerData, int sheet, int talentId, int level)
        {
            // Any level above 0 counts as linked. At level 0 the row's conditions decide.
            if (level > 0)
                return true;

            TalentLevel talentLevel = GetGdsTalentLevelData(talentId, level);
            if (talentLevel == null)
                return false;

            RepeatedField<int> talentConditions = talentLevel.TalentCondition;
            if (talentConditions.Count == 0) return true;
            // Each condition packs a talent id times 100 plus a level. For example, 10203 means
            // talent 102 at level 3. One exact level match is enough, and an empty condition list
            // counts as linked.
            foreach (int itemCondition in talentConditions)
            {
                int conditionTalentId = itemCondition / 100;
                int talentLv = itemCondition % 100;
                if (GetTalentLevel(playerData, sheet, conditionTalentId) == talentLv)
                    return true;
            }

            return false;
        }

        public static int GetTotalTalentPoint(int level)
        {
            // The total talent points come from the row for the player's level.
            return Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsPlayerLevelData>().GetItemById(level).TalentPoint;
        }

        public static int GetUsedTalentPoint(PlayerData playerData, int sheet)
        {
            GeneralTalentInfo talent = GetSheetData(playerData, sheet);
            if (talent == null)
                return 0;

            int usedPoint = 0;
            foreach (var item in talent.TalentLevelMap)
            {
                usedPoint += item.Value;
                
            }
            return usedPoint;
        }

        /// <summary>
        /// Like GetUsedTalentPoint, but only sums talents whose config TypeId matches.
        /// </summary>
        public static int GetUsedTalentPointByTypeId(PlayerData playerData, int sheet, int TypeId)
        {
            List<int> gdsList = GeneralTalentManager.GetGdsTalentIdsBytypeId(TypeId);
            GeneralTalentInfo talent = GetSheetData(playerData, sheet);
            if (talent == null)
                return 0;

            int usedPoint = 0;
            foreach (int id in gdsList)
            {
                if(talent.TalentLevelMap.ContainsKey(id))
                    usedPoint += talent.TalentLevelMap[id];
            }

            return usedPoint;
        }

        public static int GetRemainTalentPoint(PlayerData playerData, int sheet)
        {
            int totalPoint = GetTotalTalentPoint(playerData.CurrentLevel);
            int usedPoint = GetUsedTalentPoint(playerData, sheet);
            // The result is floored at 0. For example, 10 total and 12 used gives 0.
            return System.Math.Max(totalPoint - usedPoint, 0);
        }

        public static int GetNeedTalentPointToMaxLevel(PlayerData playerData, int sheet, int talentId)
        {
            int maxLV = GetGdsTalentMaxLevel(talentId);
            int currentLv = GetTalentLevel(playerData, sheet, talentId);
            // Levels above the config maximum give 0.
            return System.Math.Max(maxLV - currentLv, 0);
        }

        /// <summary>
        /// 添加将领天赋的洗点数
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="talentId"></param>
        /// <param name="num"></param>
        public static void AddPointGeneralTalent(PlayerData playerData, int sheet, int talentId, int num=1)
        {
            // Adds num without checking the max level or the remaining points, then hands the
            // sheet to RefreshGeneralTalent.
            GeneralTalentInfo talent = GetSheetData(playerData, sheet);
            if (talent == null)
                return;

            if (talent.TalentLevelMap.ContainsKey(talentId))
            {
                talent.TalentLevelMap[talentId] = talent.TalentLevelMap[talentId] + num;
            }
            else
            {
                talent.TalentLevelMap.Add(talentId, num);
            }
            playerData.RefreshGeneralTalent(talent);

        }

        /// <summary>
        /// Empties the sheet's levels in place on the object that GetSheetData returned.
        /// </summary>
        public static void ClearSheetPoint(PlayerData playerData, int sheet)
        {
            GeneralTalentInfo talent = GetSheetData(playerData, sheet);
            talent.TalentLevelMap.Clear();
        }
    }
}
