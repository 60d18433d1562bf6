/*
 * Queries and checks a player's general equipment against the equipment config tables. It filters
 * owned pieces by config type, finds the dressed piece in a grid slot, checks level and bag-space
 * conditions, and maps type and rarity values to localized names and background asset names. It
 * also follows the upgrade chain in a config's EquipmentSet and picks a grid slot for equipping a
 * piece. Owned pieces whose config id has no config row are skipped by the player-side queries.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public class EquipmentManager
    {
        public static MapField<int, long> TempEquipPlan = new MapField<int, long>();

        /// <summary>
        /// 通过类型ID获取对应的装备列表
        /// </summary>
        /// <param name="player"></param>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public static List<GeneralEquipmentInfo> GetEquipmentListByTypeId(PlayerData player,int typeId)
        {
            List<GeneralEquipmentInfo> list= new List<GeneralEquipmentInfo>();
            // Owned pieces whose config is missing are skipped and not counted.
            foreach (GeneralEquipmentInfo equipmentInfo in player._generalEquipmentDic.Values)
            {
                GeneralEquipment equipment =
                    Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsGeneralEquipment>()
                        .GetItemById(equipmentInfo.ConfigId);
                if(equipment==null)
                    continue;
                if (equipment.TypeId == typeId)
                {
                    list.Add(equipmentInfo);
                }
            }
            return list;
        }

        /// <summary>
        /// 通过装配位查询装备
        /// </summary>
        /// <param name="player"></param>
        /// <param name="gridId"></param>
        /// <returns></returns>
        public static GeneralEquipmentInfo GetEquipmentByTypeAndGridId(PlayerData player, int gridId)
        {
            // Only the grid index and the Dressing state are matched, and the first match found is
            // returned, or null if none. The config lookup serves only to skip pieces that have no
            // config.
            foreach (GeneralEquipmentInfo equipmentInfo in player._generalEquipmentDic.Values)
            {
                GeneralEquipment equipment =
                    Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsGeneralEquipment>()
                        .GetItemById(equipmentInfo.ConfigId);
                if (equipment == null)
                    continue;
                if (equipmentInfo.GridIndex == gridId && equipmentInfo.State==GeneralEquipmentState.Dressing)
                {
                    return equipmentInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 检查将领装备戴戴条件
        /// </summary>
        /// <returns></returns>
        public static bool CheckDressCondition(PlayerData playerData, int configId)
        {
            GeneralEquipment generalEquipment =
                Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(configId);
            if (generalEquipment == null)
                return false;
            // The player's level must be at least EquipLevel. A missing config returns false.
            if (playerData.CurrentLevel >= generalEquipment.EquipLevel)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取将领装备背包格子数量上限
        /// </summary>
        /// <returns></returns>
        public static int GetGeneralEquipBagMaxNum()
        {
            return Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).GeneralEquipmentBag;
        }
        /// <summary>
        /// 检查将领装备锻造条件
        /// </summary>
        /// <returns></returns>
        public static bool CheckForgeCondition(PlayerData playerData)
        {
            // The comparison is strict, so forging needs at least one free slot. The count
            // includes every owned piece, dressed ones too.
            if (GetGeneralEquipBagMaxNum() > playerData._generalEquipmentDic.Count)  //背包格子足够
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 通过装备类型ID转换成对应装备类型的名称
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetEquipTypeName(int type)
        {
            // Only types 1 to 6 have names. Any other type gives an empty string.
            switch (type)
            {
                case 1:
                    return LangUtil.GetString("UI_GeneralEquipment_11");
                case 2:
                    return LangUtil.GetString("UI_GeneralEquipment_12");
                case 3:
                    return LangUtil.GetString("UI_GeneralEquipment_13");
                case 4:
                    return LangUtil.GetString("UI_GeneralEquipment_14");
                case 5:
                    return LangUtil.GetString("UI_GeneralEquipment_15");
                case 6:
                    return LangUtil.GetString("UI_GeneralEquipment_16");
                default:
                    return string.Empty;
            }

        }

        /// <summary>
        /// 装备品质转换品质底图资源
        /// </summary>
        /// <param name="rare"></param>
        /// <returns></returns>
        public static string GetEquipRareBgName(int rare)
        {
            // Rarity 1 and any unlisted value fall back to the common background.
            switch (rare)
            {
                case 5: //传说
                    return "Final_Bg_Hero_Card_Legendary";
                case 4: //史诗
                    return "Final_Bg_Hero_Card_Epic";
                case 3: //稀有
                    return "Final_Bg_Hero_Card_Rare";
                case 2: //优秀
                    return "Final_Bg_Hero_Card_Uncommon";
                default:
                    return "Final_Bg_Hero_Card_Common";
            }
        }

        /// <summary>
        /// 取出对应装备的升级后装备ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetAfterUpgradeId(int id)
        {
            GeneralEquipment equipment = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(id);
            if (equipment == null)
                return 0;
            // EquipmentSet lists the upgrade chain, and the result is the id after this one. For
            // example, with [101,102,103], id 102 gives 103, while 103 or an absent id gives 0.
            for (int i = 0; i < equipment.EquipmentSet.Count; i++)
            {
                if (id == equipment.EquipmentSet[i])
                {
                    if (i + 1 < equipment.EquipmentSet.Count)
                        return equipment.EquipmentSet[i + 1];
                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// 装备是否可以锻造
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool CheckEquipCanForge(int id)
        {
            GeneralEquipment equipment = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(id);
            if (equipment == null)
                return false;
            // Only configs with a non-zero ExchangeId can be forged.
            return equipment.ExchangeId != 0;
        }
        /// <summary>
        /// 获取对应装备的匹配位置
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="configId"></param>
        /// <returns></returns>
        public static int GetMatchGridId(PlayerData playerData, int configId)
        {
            GeneralEquipment equipment =
                Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(configId);
            if (equipment == null)
                return 0;

            // Grids of the piece's type are usable once their Unlock value is at most the level of
            // building 412.
            int buildingLevel = playerData.GetBuildingLevelByTypeId(412);
            List<int> matchGridId = new List<int>();

            var gridDatas = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsEquipmentGrid>().GetAllItem();
            foreach (EquipmentGrid grid in gridDatas.Values)
            {
                if(grid.TypeId==equipment.TypeId && grid.Unlock<=buildingLevel)
                    matchGridId.Add(grid.Id);
            }

            // A single usable grid is returned even if occupied, and no usable grid returns 0.
            // With several usable grids the first empty one wins, and if all are occupied the
            // first is returned.
            if (matchGridId.Count == 1)
                return matchGridId[0];
            if (matchGridId.Count == 0)
                return 0;
            foreach (int gridId in matchGridId)
            {
                if (playerData.GetEquipmentInfobyPosId(gridId) == null)
                    return gridId;
            }

            return matchGridId[0];
        }
    }
}
