/*
 * Validates and applies changes to a player's city buildings on the client: building, upgrading,
 * speeding up, moving, placing decorations, slotting add-on "out-buildings", and collecting stored
 * resources. Each check reads config rows through GdsManager.Instance and the player's state in
 * PlayerData, and returns either a ResultCode or a bool; the first check that fails decides the
 * result. The methods that apply a change (CreateBuilding, UpgradeBuilding, SubAllCost and the
 * like) run no checks of their own, so the matching Check method has to pass first. Most of them
 * build a new BuildingInfo from the stored one, change it, and hand it to
 * PlayerData.UpdateBuildingInfo. Cost and prerequisite strings in the config use the form
 * "id;count|id;count" and are read with int.Parse.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Google.Protobuf;
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    /// <summary>
    /// Has no fields. All state comes from the PlayerData passed to each method and from the config
    /// tables behind GdsManager.Instance, so a method gives the same answer for the same player
    /// state and config.
    /// </summary>
    public static class BuildingManager
    {

        #region 普通建筑
        #region 建造
        /// <summary>
        /// 检查建筑建造的全部前提条件
        /// </summary>
        /// <param name="player"></param>
        /// <param name="notifyBuildingBuild"></param>
        /// <returns></returns>
        public static CmdWrapper.Types.ResultCode CheckBuildingBuildConditions(PlayerData player, NotifyBuildingBuild notifyBuildingBuild)
        {
            // The checks run in a fixed order and return at the first failure. Only a full build
            // queue gets its own code, BuildingQueueFull; every other failure comes back as
            // BuildingLimitError.
            if (CheckBuildingTypeIdValid(player, notifyBuildingBuild.TypeId) == false)
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            // An instant build never occupies a queue slot, because CreateBuilding sets the final
            // level at once and leaves IsUpgrade false. So the queue check applies only to timed
            // builds.
            if (notifyBuildingBuild.IsInstantFinish == false)
            {
                if (CheckBuildingQueueCountVaild(player) == false)
                {
                    return CmdWrapper.Types.ResultCode.BuildingQueueFull;
                }
            }
            // Picks the gold check or the resource check depending on the instant flag. On a
            // shortfall, the resource check also posts a ResourceNotEnoughAction event.
            if (CheckBuildingInstantFinishValid(player, notifyBuildingBuild.TypeId, notifyBuildingBuild.IsInstantFinish) == false)
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            // The map position's Z component is passed in as the y argument, so the placement
            // check works on the X/Z grid plane.
            if (CheckBuildingPositionVaild(player, notifyBuildingBuild.TypeId, notifyBuildingBuild.Position.X, notifyBuildingBuild.Position.Z) == false)
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            return CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// 检查建筑Id的建造条件
        /// </summary>
        /// <param name="player"></param>
        /// <param name="buildingTypeId"></param>
        /// <returns></returns>
        public static bool CheckBuildingTypeIdValid(PlayerData player, int buildingTypeId)
        {
            // A type fails here only when its config marks it unmovable and it is also not flagged
            // Outside. The later checks use the level-1 config row, because a new building starts
            // at level 1. Resources and gold are not checked here; CheckBuildingInstantFinishValid
            // covers them.
            var buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingTypeId);
            //非地图wapper内建筑 且 外空间 建筑
            if (CheckBuildingMoveVaild(buildingTypeId) == false && buildingBasic.Outside != (int)CommonDefine.TrueOrFalseEum.True)
            {
                return false;
            }
            // Runs the count limit first, then the level-1 prerequisites, then the level-1 item
            // cost. Each check returns false as soon as one condition fails.
            if (CheckBuildingMaxNum(player, buildingTypeId) == false)
            {
                return false;
            }
            //检查前置条件建筑已经升到了指定等级
            if (CheckFrontBuilding(player, buildingTypeId, 1) == false)
            {
                return false;
            }
            //检查材料是否足够
            if (CheckItemEnough(player, buildingTypeId, 1) == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查建筑立即完成是否合法
        /// </summary>
        /// <param name="player"></param>
        /// <param name="typeId"></param>
        /// <param name="isInstantFinish"></param>
        /// <returns></returns>
        public static bool CheckBuildingInstantFinishValid(PlayerData player, int typeId, bool isInstantFinish)
        {
            // The instant path checks only gold. That total already includes the gold equivalent
            // of any missing resources and items, plus the build time. The timed path checks only
            // resources, because items for a new build are checked in CheckBuildingTypeIdValid.
            if (isInstantFinish == true)
            {
                if (CheckGoldEnough(player, typeId, 1) == false)
                {
                    return false;
                }
            }
            else
            {
                if (CheckResourceEnough(player, typeId, 1) == false)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 升级
        /// <summary>
        /// Checks whether an existing building can go up to the next level. Every condition reads
        /// the config row for the target level, current level + 1. An unknown building id falls
        /// through to BuildingLimitError at the end.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckBuildingUpgradeConditions(PlayerData player, NotifyBuildingUpgrade notifyBuildingUpgrade)
        {
            if (player.BuildingDic.ContainsKey(notifyBuildingUpgrade.BuildingId))
            {
                var buildingInfo = player.BuildingDic[notifyBuildingUpgrade.BuildingId];
                // A building already in a build or upgrade cycle has IsUpgrade set. It can't start
                // a second cycle until it finishes.
                if (buildingInfo.IsUpgrade == true)
                {
                    return CmdWrapper.Types.ResultCode.BuildingLimitError;
                }
                var typeId = buildingInfo.TypeId;
                // This is the target level. For a building at level 4, the checks below read the
                // level-5 config row.
                var level = buildingInfo.Level + 1;

                // Rejects the upgrade once the target passes MaxLevel in GdsBuildingBasic.
                if (CheckMaxLevel(typeId, level) == false)
                {
                    return CmdWrapper.Types.ResultCode.BuildingLimitError;
                }
                //检查前置条件建筑已经升到了指定等级
                if (CheckFrontBuilding(player, typeId, level) == false)
                {
                    return CmdWrapper.Types.ResultCode.BuildingLimitError;
                }
                // As with a new build, only a timed upgrade needs a free queue slot.
                if (notifyBuildingUpgrade.IsInstantFinish == false)
                {
                    if (CheckBuildingQueueCountVaild(player) == false)
                    {
                        return CmdWrapper.Types.ResultCode.BuildingQueueFull;
                    }
                }
                // An instant upgrade needs only enough gold, because CheckGoldEnough also prices
                // item and resource shortfalls. A timed upgrade must have every resource and item
                // in hand.
                if (notifyBuildingUpgrade.IsInstantFinish == true)
                {
                    if (CheckGoldEnough(player, typeId, level) == false)
                    {
                        return CmdWrapper.Types.ResultCode.BuildingLimitError;
                    }
                }
                else
                {
                    //检查资源是否足够
                    if (CheckResourceEnough(player, typeId, level) == false)
                    {
                        return CmdWrapper.Types.ResultCode.BuildingLimitError;
                    }
                    //检查材料是否足够
                    if (CheckItemEnough(player, typeId, level) == false)
                    {
                        return CmdWrapper.Types.ResultCode.BuildingLimitError;
                    }
                }
                return CmdWrapper.Types.ResultCode.Success;
            }
            // Also reached when BuildingDic has no entry for the requested id.
            return CmdWrapper.Types.ResultCode.BuildingLimitError;
        }
        #endregion
        #region 检查建造升级的基础方法
        /// <summary>
        /// The number of buildings that may be under construction or upgrade at once: 2 when the
        /// player has the second build queue, otherwise 1.
        /// </summary>
        public static int GetBuildingTotalQueueNum(PlayerData player)
        {
            var hasSecondBuildQueue = player.CheckHasSecondBuildQueue();
            return hasSecondBuildQueue ? 2 : 1;
        }
        /// <summary>
        /// 检查建筑建造升级队列是否有位置
        /// </summary>
        /// <param name="player"></param>
        /// <returns></returns>
        public static bool CheckBuildingQueueCountVaild(PlayerData player)
        {
            var total = GetBuildingTotalQueueNum(player);
            // Counts every building with IsUpgrade set, which covers both timed new builds and
            // timed upgrades. For example, with the second queue and one building upgrading, 1 <
            // 2, so a slot is free.
            var count = player.BuildingDic.Count(buildingInfo => buildingInfo.Value.IsUpgrade);
            return count < total;
        }


        /// <summary>
        /// 检查建造某地块是否合规
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool CheckBuildingPositionVaild(PlayerData player, int typeId, int x, int y,
            long selfBuildingUid = -1)
        {
            // Fails at once when the type has no config row. Otherwise the decision belongs to
            // CityMap.CanPlace, which also receives selfBuildingUid; its default is -1.
            var buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
            if (buildingBasic == null)
            {
                return false;
            }

            return CityMap.CanPlace(player, x, y, typeId, selfBuildingUid);
        }

        /// <summary>
        /// Limits how many buildings of one type the player may own. The limit table maps count
        /// thresholds to rows, and the row whose threshold covers the count after this build
        /// decides, through its Count cap and its own prerequisites.
        /// </summary>
        public static bool CheckBuildingMaxNum(PlayerData player, int typeId)
        {
            //现有数量
            var curNum = player.GetBuildingCountByTypeId(typeId);
            //建造目标数量
            var nextNum = curNum + 1;
            //基础DD
            var limitDic = GdsManager.Instance.GetGds<GdsBuildingLimit>().GetLimitDicByTypeId(typeId);
            // When the type has no limit rows, only one building of that type is allowed: nextNum
            // must be 1.
            if (limitDic == null || limitDic.Count <= 0)
            {
                return nextNum <= 1;
            }

            // cValue ends as the first threshold that is at least nextNum, or the last key visited
            // if none is. cMin tracks the smallest key seen before the loop stops.
            int cValue = -1;
            int cMin = int.MaxValue;

            // The loop assumes the keys come back in ascending order. Example: keys {1, 3, 5} and
            // curNum 2 give nextNum 3. The loop visits 1, then 3 and stops there, so cValue is 3.
            // For nextNum 6 it runs to the end and cValue is 5.
            foreach (var s in limitDic.Keys)
            {
                if (cMin > s)
                {
                    cMin = s;
                }

                cValue = s;
                if (nextNum <= cValue)
                {
                    break;
                }
            }
            // The first building of a type is allowed when every threshold is above 1. Example:
            // keys {2, 4} and nextNum 1 give cMin 2, so the method returns true without reading a
            // row.
            if (cMin > nextNum && nextNum == 1)
            {
                return true;
            }
            // cValue stays -1 only if the loop visited no key.
            if (!limitDic.ContainsKey(cValue))
            {
                return false;
            }
            // Continuing the example: nextNum 6 with cValue 5 fails if row 5 has Count 5, because
            // 5 < 6.
            var limitRow = limitDic[cValue];

            // limitRow.Count caps the total number of this type that may be built. nextNum includes the
            // building being added now.
            if (limitRow.Count < nextNum)
            {
                //数量条件不通过
                return false;
            }

            // FrontBuildingIds has the form "typeId;level|typeId;level". Any pair whose level is
            // above the player's highest level of that type blocks the build. A malformed pair
            // throws in int.Parse; an empty string means there are no prerequisites.
            if (string.IsNullOrEmpty(limitRow.FrontBuildingIds))
            {
                return true;
            }
            // The query is lazy, so Any stops parsing at the first pair that is not met. Pairs
            // after it are not parsed.
            var hasUnmetReq = limitRow.FrontBuildingIds.Split('|')
                .Select(t => t.Split(';'))
                .Select(req => new { req, reqTypeId = int.Parse(req[0]) })
                .Select(a => new { a, reqLevel = int.Parse(a.req[1]) })
                .Where(a => a.reqLevel > player.GetBuildingMaxLevelFromTypeId(a.a.reqTypeId))
                .Select(a => a.a.reqTypeId).Any();
            // True when every listed prerequisite type has reached its required level.
            return !hasUnmetReq;
        }

        /// <summary>
        /// 检查建筑升级到目标等级
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        public static bool CheckMaxLevel(int typeId, int level)
        {
            // A type with no basic config row can't be upgraded at all.
            var buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
            if (buildingBasic == null)
            {
                return false;
            }
            // The maximum level itself is allowed. With MaxLevel 25, level 25 passes and 26 fails.
            return level <= buildingBasic.MaxLevel;
        }

        /// <summary>
        /// 检查前置建筑条件
        /// </summary>
        /// <returns></returns>
        public static bool CheckFrontBuilding(PlayerData player, int typeId, int level)
        {
            // Reads the config row for the target level. A missing row returns false, so building
            // or upgrading to a level the config doesn't list is refused.
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                return false;
            }
            // A row with no FrontBuildingIds has no prerequisites.
            if (string.IsNullOrEmpty(gdsBuildingLevel.FrontBuildingIds))
            {
                return true;
            }
            // Each pair is "typeId;level". Example: "101;3|102;5" passes when the player's highest
            // level of type 101 is at least 3 and of type 102 at least 5.
            var frontBuildingArr = gdsBuildingLevel.FrontBuildingIds.Split('|');
            var frontBuildReq = false;
            foreach (var s in frontBuildingArr)
            {
                var frontBuildingInfo = s.Split(';');
                var frontBuildingTypeId = int.Parse(frontBuildingInfo[0]);
                var frontBuildingLevelTarget = int.Parse(frontBuildingInfo[1]);
                // The comparison uses the highest level among all the player's buildings of that
                // type, so one building at the required level is enough.
                if (frontBuildingLevelTarget > player.GetBuildingMaxLevelFromTypeId(frontBuildingTypeId))
                {
                    frontBuildReq = true;
                    break;
                }
            }
            return frontBuildReq == false;
        }

        /// <summary>
        /// 前置建筑里最小的
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static int GetFrontBuildReqireLowstLevel(PlayerData player, int typeId, int level)
        {
            // Returns the smallest required level among the prerequisite pairs, looking only at
            // the levels and not the type ids. For "101;3|102;5" the result is 3.
            var ddBuilding = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            int maxNum = int.MaxValue;
            // int.MaxValue means there is no config row. A caller comparing levels against it will
            // never reach it.
            if (ddBuilding == null) return maxNum;

            // 0 means the row exists but lists no prerequisites.
            if (string.IsNullOrEmpty(ddBuilding.FrontBuildingIds))
            {
                return 0;
            }
            var frontBuildingArr = ddBuilding.FrontBuildingIds.Split('|');
            foreach (var s in frontBuildingArr)
            {
                var frontBuildingInfo = s.Split(';');
                var frontBuildingLevelTarget = int.Parse(frontBuildingInfo[1]);
                if (frontBuildingLevelTarget < maxNum) {
                    maxNum = frontBuildingLevelTarget;                    
                } 
            }

            // Falls back to 0 if no pair lowered the starting value.
            return maxNum == int.MaxValue ? 0 : maxNum;
        }

        /// <summary>
        /// 检查材料是否足够
        /// </summary>
        /// <returns></returns>
        public static bool CheckItemEnough(PlayerData player, int typeId, int level)
        {
            // Item costs are "itemId;count" pairs matched against the player's holdings by config
            // id. A missing config row fails the check, and an empty cost passes it.
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(gdsBuildingLevel.ItemCost))
            {
                return true;
            }
            // Returns false at the first item the player holds too few of. Example: "2001;5" with
            // 2 held fails.
            var itemCostArr = gdsBuildingLevel.ItemCost.Split('|');
            var itemCostConfig = false;
            foreach (var s in itemCostArr)
            {
                var ddArr = s.Split(';');
                var itemId = int.Parse(ddArr[0]);
                var itemNum = int.Parse(ddArr[1]);
                // Counts items by config id, not by item uid.
                var playerItemNum = player.GetItemNumByCgfId(itemId);
                if (itemNum > playerItemNum)
                {
                    itemCostConfig = true;
                    break;
                }
            }

            return itemCostConfig == false;
        }

        /// <summary>
        /// 检查繁荣度是否足够
        /// </summary>
        /// <param name="player"></param>
        /// <param name="typeId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static bool CheckProsperityEnough(PlayerData player, int typeId, int level)
        {
            // BuildingRequire is parsed into number lists. A list whose first value is 1 carries
            // the required prosperity as its second value.
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            var firstRequire = FunUtil.GetLongListFromString(gdsBuildingLevel.BuildingRequire);
            // Stays 0 when no entry has kind 1, and then any prosperity passes.
            long reqProsperityLevel = 0;
            // If several entries have kind 1, the last one wins. Example: an entry (1, 500)
            // requires Prospetity of at least 500.
            foreach (var v in firstRequire)
            {
                if (v[0] == 1)
                {
                    reqProsperityLevel = v[1];
                }
            }
            //需求繁荣度比当前繁荣度低, 则满足条件
            return player.Prospetity >= reqProsperityLevel;
        }

        /// <summary>
        /// 检查建筑是否可移动
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public static bool CheckBuildingMoveVaild(int typeId)
        {
            // A type counts as movable unless its Unmovable flag equals True.
            var buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
            return buildingBasic.Unmovable != (int)CommonDefine.TrueOrFalseEum.True;
        }

        /// <summary>
        /// 检查建筑是否是装饰建筑
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public static bool CheckBuildingDecoration(int typeId)
        {
            // A missing config row means the type is not a decoration.
            var buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
            if (buildingBasic == null)
            {
                return false;
            }
            // Any Decoration value other than False counts as a decoration.
            return buildingBasic.Decoration != (int)CommonDefine.TrueOrFalseEum.False;
        }

        /// <summary>
        /// 检查是否够钻石
        /// </summary>
        /// <param name="player"></param>
        /// <param name="typeId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static bool CheckGoldEnough(PlayerData player, int typeId, int level)
        {
            //因资源带来的钻石消耗
            var goldCostFromResource = GetResourceNeedCodPoint(player, typeId, level);
            // Each of the three components returns int.MaxValue when the config row is missing.
            // The sum, held as a long, then exceeds any normal balance and the check fails.
            var goldCostFromTime = GetTimeNeedCodPoint(player, typeId, level);
            var costGold = goldCostFromResource + goldCostFromTime;
            costGold = costGold + GetItemNeedCodPoint(player, typeId, level);
            // Total gold = the gold for missing resources + the gold for the build time beyond the
            // free allowance + the gold for missing items.
            return player.CODPoint >= costGold;
        }
        /// <summary>
        /// 获取资源消耗
        /// </summary>
        /// <param name="player"></param>
        /// <param name="typeId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static long GetResourceNeedCodPoint(PlayerData player, int typeId, int level)
        {
            // Prices the resource cost in gold: for each "type;count" pair, the amount still
            // needed (required minus held) goes through PlayerData.ResourceExchangeToGoldByType,
            // and the results are added up.
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                // int.MaxValue stands for a missing config row, so any gold check that includes it
                // fails.
                return int.MaxValue;
            }
            int goldCost = 0;
            if (string.IsNullOrEmpty(gdsBuildingLevel.ResourceCost))
            {
                return goldCost;
            }
            // The difference is cast to int before conversion. For a type the player has enough
            // of, it is zero or negative, and the result for that pair depends on
            // ResourceExchangeToGoldByType.
            var resourceCostArr = gdsBuildingLevel.ResourceCost.Split('|');
            return resourceCostArr.Select(t => t.Split(';'))
                .Select(resourceCost => new
                {
                    resourceCost,
                    reqResourceType = (ResourceType)int.Parse(resourceCost[0])
                })
                .Select(a => new
                {
                    a,
                    reqResourceCount = int.Parse(a.resourceCost[1])
                })
                .Select(a => new
                {
                    a,
                    delta = (int)(a.reqResourceCount - player.GetAllResourceByResourceType(a.a.reqResourceType))
                })
                .Sum((a => player.ResourceExchangeToGoldByType(a.a.a.reqResourceType, a.delta)));
        }

        /// <summary>
        /// 获取物品消耗
        /// </summary>
        /// <param name="player"></param>
        /// <param name="typeId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static long GetItemNeedCodPoint(PlayerData player, int typeId, int level)
        {
            // Prices only the item shortfall in gold. Items the player holds enough of add
            // nothing.
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                return int.MaxValue;
            }
            int goldCost = 0;
            if (string.IsNullOrEmpty(gdsBuildingLevel.ItemCost))
            {
                return goldCost;
            }
            // Returns int.MaxValue when the config row is missing and 0 when the row has no item
            // cost.
            var itemCostArr = gdsBuildingLevel.ItemCost.Split('|');
            foreach (var s in itemCostArr)
            {
                var ddArr = s.Split(';');
                var itemId = int.Parse(ddArr[0]);
                var itemNum = int.Parse(ddArr[1]);
                var playerItemNum = player.GetItemNumByCgfId(itemId);
                // Example: a cost of 5 with 2 held converts the 3 missing units through
                // ItemExchangeToGold.
                if (itemNum > playerItemNum)
                {
                    //钻石替代的物品数量
                    var deltaNum = itemNum - playerItemNum;
                    goldCost += player.ItemExchangeToGold(itemId, deltaNum);
                }
            }
            return goldCost;
        }

        /// <summary>
        /// Returns, for each short resource type, the amount missing. Types the player has enough
        /// of are left out. A missing row or an empty cost gives an empty dictionary.
        /// </summary>
        public static Dictionary<ResourceType, long> GetNotEnoughResources(PlayerData player, int typeId, int level)
        {
            var dic = new Dictionary<ResourceType, long>();
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                return dic;
            }
            if (string.IsNullOrEmpty(gdsBuildingLevel.ResourceCost))
            {
                return dic;
            }
            // If a resource type appears twice in the cost string, Add throws on the second one.
            var itemCostArr = FunUtil.GetLongListFromString(gdsBuildingLevel.ResourceCost);
            foreach (var t in itemCostArr)
            {
                var typeId1 = t[0];
                var resCost = t[1];
                var playerRes = player.GetAllResourceByResourceType((ResourceType)typeId1);
                if (resCost > playerRes)
                {
                    // Example: cost 1000 with 400 held adds an entry of 600 for that type.
                    dic.Add((ResourceType)typeId1, resCost - playerRes);
                }
            }
            return dic;
        }

        /// <summary>
        /// 获取建造时间消耗
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static int GetTimeNeedCodPoint(PlayerData player, int typeId, int level)
        {
            // Converts build time to gold. Only the seconds beyond the player's free build time
            // are charged, floored at 0. Example: 600 s of build time with 300 s free charges 300
            // s.
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                return int.MaxValue;
            }
            var buildTime = GetBuildTime(player, gdsBuildingLevel.BuildTime, level);
            // The time comes from GetBuildTime for the target level passed in, so it includes the
            // player's construction-time effects.
            return player.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, Math.Max(buildTime - player.BuildBaseFreeTime, 0));
        }

        /// <summary>
        /// 建造时间效果 = 基础时间-建造时间减少值(科技)  level<19 时lv19效果生效
        /// 建造时间效果 = 建造时间效果/(1+建造时间百分比)
        /// </summary>
        /// <param name="player"></param> 
        /// <param name="baseTime"></param>
        /// <param name="level"></param>
        public static int GetBuildTime(PlayerData player, int baseTime, int level)
        {
            // The percent is in ten-thousandths: 2500 means +25% construction speed. That turns
            // into dividing the time by 1.25.
            var percent = player.GetEffectPercentByCalculation((int)EffectType.EtConstructionTime);
            int lv19 = 0;
            if (level < 19)
            {
                // The flat reduction applies only when the level argument is below 19.
                lv19 = player.GetEffectValue(EffectType.EtConstructionTimeBuildLv19);
            }
            // The result is at least 3 seconds. Example: base 1000, flat reduction 100, percent
            // 2500: (1000 − 100) / 1.25 = 720. A base of 2 gives 3.
            return Math.Max(3, (int)(Math.Max(0, baseTime - lv19) / (1 + percent * 1f / 10000f)));
        }

        /// <summary>
        /// 检查资源是否足够
        /// </summary>
        /// <param name="player"></param>
        /// <param name="typeId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static bool CheckResourceEnough(PlayerData player, int typeId, int level)
        {
            // Same "type;count" format as the other cost checks, matched against the player's
            // total of each resource type. A missing row fails the check, and an empty cost
            // passes.
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(gdsBuildingLevel.ResourceCost))
            {
                return true;
            }
            var resourceCostArr = gdsBuildingLevel.ResourceCost.Split('|');
            var resourceCostConfig = false;
            foreach (var s in resourceCostArr)
            {
                var ddArr = s.Split(';');
                var type = (ResourceType)int.Parse(ddArr[0]);
                var resCount = int.Parse(ddArr[1]);
                var playerResNum = player.GetAllResourceByResourceType(type);
                // The first short type ends the loop. The full shortfall is rebuilt below from the
                // same row.
                if (resCount > playerResNum)
                {
                    resourceCostConfig = true;
                    break;
                }
            }

            // Side effect: a failed check posts ResourceNotEnoughAction with the per-type
            // shortfall, so calling this method can notify listeners even when the caller only
            // wanted a yes or no.
            if (resourceCostConfig)
            {
                FunUtil.SafePostEvent(EventHelper.ResourceNotEnoughAction, GetNotEnoughResources(player, typeId, level));
            }
            return resourceCostConfig == false;
        }

        /// <summary>
        /// Deducts the full cost of a build or upgrade at the given level: items first, then
        /// resources, gold for the resource shortfall, and build time.
        /// </summary>
        public static void SubAllCost(PlayerData player, int typeId, int level, bool isInstant)
        {
            // The item part charges gold for any item shortfall whether or not isInstant is set.
            // Only the resource part depends on isInstant.
            SubItemCost(player, typeId, level);
            SubResourceAndGoldCost(player, typeId, level, isInstant);
        }

        /// <summary>
        /// Charges gold for missing items, then removes as many of each item as the player holds,
        /// up to the required count.
        /// </summary>
        private static void SubItemCost(PlayerData player, int typeId, int level)
        {
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(gdsBuildingLevel.ItemCost))
            {
                return;
            }
            var itemCostArr = gdsBuildingLevel.ItemCost.Split('|');

            // The gold price has to be computed before the loop removes items. Computed
            // afterwards, it would see the lowered counts and charge for a larger shortfall.
            var costGold = GetItemNeedCodPoint(player, typeId, level);
            player.CostCodPoint(costGold);

            foreach (var s in itemCostArr)
            {
                var ddArr = s.Split(';');
                var itemId = int.Parse(ddArr[0]);
                var itemNum = int.Parse(ddArr[1]);
                var playerItemNum = player.GetItemNumByCgfId(itemId);
                // Removes min(held, required). Example: need 5, hold 2, so 2 are removed and the
                // other 3 were paid for in gold above.
                player.CostItem(itemId, playerItemNum >= itemNum ? itemNum : playerItemNum);
            }
        }

        private static void SubResourceAndGoldCost(PlayerData player, int typeId, int level, bool isInstant)
        {
            // Spends each required resource from what the player holds and records any shortfall.
            // An instant build then pays gold for the shortfall and the remaining build time.
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(gdsBuildingLevel.ResourceCost))
            {
                return;
            }
            // A resource type listed twice in the cost string makes Add throw.
            Dictionary<ResourceType, int> ddGoldCostDic = new Dictionary<ResourceType, int>();
            var resourceCostArr = gdsBuildingLevel.ResourceCost.Split('|');
            foreach (var s in resourceCostArr)
            {
                var ddArr = s.Split(';');
                var type = (ResourceType)int.Parse(ddArr[0]);
                var resCount = int.Parse(ddArr[1]);
                var playerResNum = player.GetAllResourceByResourceType(type);
                // A positive value means the player is short. Example: need 1000, hold 400, so 400
                // is spent and 600 is recorded.
                long deltaRes = resCount - playerResNum;
                if (deltaRes > 0)
                {
                    ddGoldCostDic.Add(type, (int)deltaRes);
                    // When short, everything the player holds of that type is spent.
                    player.CostResource(type, (int)playerResNum);
                }
                else
                {
                    player.CostResource(type, resCount);
                }
            }
            // A timed build charges no gold here. Its shortfall entries are simply dropped.
            if (isInstant == false)
            {
                return;
            }
            //钻石替代资源计算
            var costGold = ddGoldCostDic.Sum((i =>
             {
                 return player.ResourceExchangeToGoldByType(i.Key, i.Value); ;
             }));

            // Uses the target level passed in, like GetTimeNeedCodPoint, so the gold charged here
            // matches what CheckGoldEnough priced.
            var buildTime = GetBuildTime(player, gdsBuildingLevel.BuildTime, level);
            costGold += player.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, Math.Max(buildTime - player.BuildBaseFreeTime, 0));

            // The gold from both the resource shortfall and the time is charged in one call.
            player.CostCodPoint(costGold);
        }
        #endregion
        /// <summary>
        /// 创建建筑
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="typeId"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static BuildingInfo CreateBuilding(PlayerData playerData, int typeId, int level, int x, int y, BuildingDirection direction, bool isInstant)
        {
            // Returns null without changing the player when the target level has no config row.
            // Otherwise it adds the building to the player and returns it.
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            if (gdsBuildingLevel == null)
            {
                return null;
            }
            // The new id is one more than the largest existing id, or 1 for an empty city.
            // Existing ids {1, 2, 5} give 6.
            var buildingInfo = new BuildingInfo
            {
                BuildingId = playerData.BuildingDic.Count > 0 ? playerData.BuildingDic.Keys.Max() + 1 : 1,
                TypeId = typeId,
                Position = new TileCoordinate
                {
                    X = x,
                    Z = y
                },
                Direction = direction
            };
            // An instant build is finished at once: it gets the target level and unlock tips are
            // checked.
            if (isInstant)
            {
                buildingInfo.Level = level;
                playerData.CheckUnlockTips(buildingInfo);
            }
            else
            {
                // A timed build stores the previous level (0 when building at level 1) and is
                // marked as under upgrade. SpeedUpBuilding raises Level by one when the timer is
                // finished early.
                buildingInfo.Level = level - 1;
                buildingInfo.IsUpgrade = true;
                buildingInfo.IsPretend = true;
                buildingInfo.PassTime = 0;
                // TotalTime is in milliseconds: GetBuildTime's seconds × 1000. The level passed is
                // the stored level - 1, not the target level.
                buildingInfo.TotalTime = GetBuildTime(playerData, gdsBuildingLevel.BuildTime, buildingInfo.Level) * 1000;
            }
            // Adds or replaces the building through PlayerData, which owns the BuildingDic entry.
            playerData.UpdateBuildingInfo(buildingInfo);
            return buildingInfo;
        }

        public static void UpgradeBuilding(PlayerData playerData, long buildingId, int level, bool isInstant)
        {
            // Changes a new BuildingInfo built from the stored one and writes it back through
            // UpdateBuildingInfo. The level parameter is the target level.
            var old = playerData.GetBuildingInfoById(buildingId);
            var cur = new BuildingInfo(old);
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(cur.TypeId, level);
            if (gdsBuildingLevel == null)
            {
                return;
            }
            // An instant upgrade sets the final level, checks unlock tips, and grants the row's
            // RewardExp as Exp resource. A timed upgrade grants no Exp here.
            if (isInstant == true)
            {
                cur.Level = level;

                playerData.CheckUnlockTips(cur);

                playerData.AddResource(ResourceType.Exp, gdsBuildingLevel.RewardExp);
            }
            else
            {
                // Same convention as CreateBuilding: while upgrading, Level holds the level before
                // the upgrade.
                cur.Level = level - 1;
                cur.IsUpgrade = true;
                cur.PassTime = 0;
                // Milliseconds, timed with the pre-upgrade level passed to GetBuildTime.
                cur.TotalTime = GetBuildTime(playerData, gdsBuildingLevel.BuildTime, cur.Level) * 1000;
            }
            playerData.UpdateBuildingInfo(cur);
        }

        public static void MoveBuilding(PlayerData playerData, long buildingId, int x, int y, BuildingDirection direction)
        {
            // Changes only position and direction and does not check the spot. Placement checks
            // are in CheckBuildingPositionVaild, which can exclude a building's own uid.
            var old = playerData.GetBuildingInfoById(buildingId);
            var cur = new BuildingInfo(old);
            cur.Position.X = x;
            cur.Position.Z = y;
            cur.Direction = direction;
            playerData.UpdateBuildingInfo(cur);
        }

        /// <summary>
        /// 检查建筑加速条件
        /// </summary>
        /// <param name="player"></param>
        /// <param name="notifyBuildingSpeedup"></param>
        /// <returns></returns>
        public static CmdWrapper.Types.ResultCode CheckSpeedupBuildingConditions(PlayerData player, NotifyBuildingSpeedup notifyBuildingSpeedup)
        {
            // Checks one speedup request by its cost type. Times here are in milliseconds: EndTime
            // and UpdateTime are compared directly, while BuildBaseFreeTime is in seconds and is
            // scaled by 1000.
            var buildingId = notifyBuildingSpeedup.BuildingId;
            var speedupType = notifyBuildingSpeedup.CostType;
            var itemUid = notifyBuildingSpeedup.ItemId;
            var num = notifyBuildingSpeedup.Num;
            if (player.BuildingDic.ContainsKey(buildingId))
            {
                var data = player.BuildingDic[buildingId];
                switch (speedupType)
                {
                    // A free speedup is allowed only when the remaining time fits in the free
                    // allowance. With 300 s free, 250 000 ms left passes and 310 000 ms fails.
                    case NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree:
                        if (data.EndTime - player.UpdateTime > player.BuildBaseFreeTime * 1000)
                        {
                            return CmdWrapper.Types.ResultCode.BuildingLimitError;
                        }
                        break;
                    case NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem:
                        // The item is looked up by its uid. A missing item, too few units, or an
                        // item that is not a building speedup all give ItemNotEnough.
                        var item = player.GetProtoItemByUId(itemUid);
                        if (item == null)
                        {
                            return CmdWrapper.Types.ResultCode.ItemNotEnough;
                        }
                        if (item.Count < num)
                        {
                            return CmdWrapper.Types.ResultCode.ItemNotEnough;
                        }
                        // Behavior must equal the name of ItemBehavior.SpeedItem, and Param1 must
                        // be the Building or All speed type.
                        var itemData = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                        var behavior = itemData.Behavior;
                        if (behavior != ItemBehavior.SpeedItem.ToString())
                        {
                            return CmdWrapper.Types.ResultCode.ItemNotEnough;
                        }
                        var speedType = (SpeedItemType)itemData.Param1;
                        if (speedType != SpeedItemType.Building && speedType != SpeedItemType.All)
                        {
                            return CmdWrapper.Types.ResultCode.ItemNotEnough;
                        }
                        break;
                    case NotifyBuildingSpeedup.Types.SpeedupCostType.TypeRechargecurrency:
                        // Remaining milliseconds, turned into seconds below. The free allowance is
                        // taken off and the time charged is floored at 0 before it is priced in
                        // gold.
                        var leftTime = data.EndTime - player.UpdateTime;
                        //钻石花费时长
                        var costTime = player.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, Math.Max((int)(leftTime / 1000 - player.BuildBaseFreeTime), 0));
                        // Example: 900 000 ms left with 300 s free charges the gold for 600 s.
                        if (player.CODPoint < costTime)
                        {
                            return CmdWrapper.Types.ResultCode.BuildingLimitError;
                        }
                        break;
                    // Any other cost type is rejected.
                    default:
                        return CmdWrapper.Types.ResultCode.ItemNotEnough;
                }
                return CmdWrapper.Types.ResultCode.Success;
            }
            // Returned when the building id isn't in BuildingDic.
            return CmdWrapper.Types.ResultCode.BuildingLimitError;
        }

        /// <summary>
        /// 建筑加速
        /// </summary>
        /// <param name="player"></param>
        /// <param name="notifyBuildingSpeedup"></param>
        public static void SpeedUpBuilding(PlayerData player, NotifyBuildingSpeedup notifyBuildingSpeedup)
        {
            var buildingId = notifyBuildingSpeedup.BuildingId;
            var speedupType = notifyBuildingSpeedup.CostType;
            var itemUid = notifyBuildingSpeedup.ItemId;
            var num = notifyBuildingSpeedup.Num;
            // Applies a speedup that CheckSpeedupBuildingConditions has passed. It works on a new
            // BuildingInfo built from the stored one, and the change is written back only at the
            // end of the method.
            if (player.BuildingDic.ContainsKey(buildingId))
            {
                long addValue = 0;
                var building = player.BuildingDic[buildingId];
                var nBuilding = new BuildingInfo(building);
                // Remaining time in milliseconds, cast to int.
                var leftTime = (int)(nBuilding.EndTime - player.UpdateTime);
                switch (speedupType)
                {
                    // Finishes at once. PassTime is set to TotalTime, and Level is raised by one
                    // because a building under upgrade stores its previous level.
                    case NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree:
                        addValue = nBuilding.TotalTime;
                        nBuilding.PassTime = addValue;
                        nBuilding.IsUpgrade = false;
                        // Example: an upgrade from 4 to 5 is stored as Level 4, so finishing makes
                        // it 5.
                        nBuilding.Level++;
                        break;
                    case NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem:
                        var item = player.GetProtoItemByUId(itemUid);
                        var itemData = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                        var behavior = itemData.Behavior;
                        if (behavior != ItemBehavior.SpeedItem.ToString())
                        {
                            return;
                        }
                        var speedType = (SpeedItemType)itemData.Param1;
                        if (speedType != SpeedItemType.Building && speedType != SpeedItemType.All)
                        {
                            return;
                        }
                        // Param2 selects whether Param3 is a flat amount of time per item or a
                        // percentage of the remaining time.
                        if (itemData.Param2 == (int)CommonDefine.ConstructionSpeedNumeric.Absolute)
                        {
                            // Flat: Param3 seconds per item, converted to milliseconds. Example: 3
                            // items × 300 s = 900 000 ms.
                            addValue = num * itemData.Param3 * 1000;
                        }
                        else if (itemData.Param2 == (int)CommonDefine.ConstructionSpeedNumeric.Percentages)
                        {
                            // Percentage, compounded per item: each item cuts Param3 % of what is
                            // left. Example: 100 000 ms left, 10 %, 2 items: 1 − 0.9² = 0.19, so
                            // 19 000 ms are removed.
                            addValue = (int)(leftTime * (1 - Math.Pow((1 - (itemData.Param3 / 100f)), num)));
                        }
                        // Removes num units by the item's config id, not by the uid used to find
                        // it.
                        player.CostItem(item.ItemId, num);
                        // Elapsed time so far plus the time just removed. Once that reaches
                        // TotalTime, the upgrade is finished and the level raised.
                        var passTime = player.UpdateTime - nBuilding.StartTime;
                        passTime += addValue;
                        nBuilding.PassTime = passTime;
                        if (nBuilding.PassTime >= nBuilding.TotalTime)
                        {
                            nBuilding.IsUpgrade = false;
                            nBuilding.Level++;
                        }
                        break;
                    // Charges the gold for the remaining time beyond the free allowance, then
                    // finishes the upgrade as the free path does.
                    case NotifyBuildingSpeedup.Types.SpeedupCostType.TypeRechargecurrency:
                        //钻石花费时长
                        var costCodPoint = player.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, Math.Max(leftTime / 1000 - player.BuildBaseFreeTime, 0));
                        player.CostCodPoint(costCodPoint);
                        addValue = nBuilding.TotalTime;
                        nBuilding.PassTime = addValue;
                        nBuilding.IsUpgrade = false;
                        nBuilding.Level++;
                        break;
                }

                // Reached for each cost type except an item that fails the behavior or speed-type
                // test, which returns without changing anything.
                player.UpdateBuildingInfo(nBuilding);
                FunUtil.SafePostEvent(EventHelper.NotificationBuildSpeed, buildingId);
            }

        }

        /// <summary>
        /// 获取建筑基础效果
        /// </summary>
        /// <param name="player"></param>
        /// <param name="buffType"></param>
        /// <param name="buildingTypeId"></param>
        /// <param name="buildingLevel"></param>
        /// <returns></returns>
        public static int GetBuildingBasicEffectValue(PlayerData player, EffectType buffType, int buildingTypeId, int buildingLevel = -1)
        {
            // A buildingLevel of -1 means: use the highest level the player has of that type.
            int levelValue = 0;
            if (buildingLevel == -1)
            {
                levelValue = player.GetBuildingMaxLevelFromTypeId(buildingTypeId);
            }
            else
            {
                levelValue = buildingLevel;
            }
            // BasicEffect is parsed into number lists of the form (detailed effect id, value).
            var ddBuilding = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(buildingTypeId, levelValue);
            string basicEffect = ddBuilding.BasicEffect;
            var ddEffectArr = FunUtil.GetIntListFromString(basicEffect);
            foreach (var s in ddEffectArr)
            {
                // Dividing the detailed id by 100 gives the effect type. For example, 10501 / 100
                // = 105. The first match is returned; with no match the result is 0.
                if (s[0] / 100 == (int)buffType)
                {
                    return s[1];
                }
            }
            return 0;
        }

        /// <summary>
        /// 获取GDS的建筑升级等级信息
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="buildingTypeId"></param>
        /// <param name="buildingLevel"></param>
        /// <returns></returns>
        public static UFramework.BuildingLevel GetGdsBuildingLevel(PlayerData playerData, int buildingTypeId, int buildingLevel)
        {
            // Same level rule as GetBuildingBasicEffectValue: -1 picks the player's highest level
            // of that type. The result is null when that level has no row.
            int levelValue = 0;
            if (buildingLevel == -1)
            {
                levelValue = playerData.GetBuildingMaxLevelFromTypeId(buildingTypeId);
            }
            else
            {
                levelValue = buildingLevel;
            }
            return GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(buildingTypeId, levelValue);
        }

        /// <summary>
        /// 摆放装饰建筑
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="buildingId"></param>
        public static void PlaceDecorationBuilding(PlayerData playerData, long buildingId, int x, int y, BuildingDirection direction)
        {
            // Puts a picked-up decoration back on the map at the given tile and direction,
            // clearing IsPickup.
            var old = playerData.GetBuildingInfoById(buildingId);
            var cur = new BuildingInfo(old);
            cur.IsPickup = false;
            cur.Position.X = x;
            cur.Position.Z = y;
            cur.Direction = direction;
            playerData.UpdateBuildingInfo(cur);
        }

        /// <summary>
        /// 拾取装饰建筑
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="buildingId"></param>
        public static void PickupDecorationBuilding(PlayerData playerData, long buildingId)
        {
            // Marks the decoration as picked up and moves it to (-10000, -10000), far outside the
            // 40-tile range that GetBuildingNeighbors works in.
            var old = playerData.GetBuildingInfoById(buildingId);
            var cur = new BuildingInfo(old);
            cur.IsPickup = true;
            cur.Position.X = -10000;
            cur.Position.Z = -10000;
            playerData.UpdateBuildingInfo(cur);
        }
        #endregion

        #region 城建挂件
        /// <summary>
        /// Inserting into a slot requires, in order: the slot index is unlocked by the host
        /// building's level, the slot is empty, and the out-building's config id is allowed for the
        /// host type.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckOutBuildingInset(PlayerData player, NotifyOutBuildingInset notifyOutBuildingInset)
        {
            //检查槽位是否解锁
            if (!IsOutBuildingSlotUnlock(player, notifyOutBuildingInset.BuildingId, notifyOutBuildingInset.IndexId))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            //检查槽位是否已有物品
            if (HasOutBuildingInSlot(player, notifyOutBuildingInset.BuildingId, notifyOutBuildingInset.IndexId))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            //检查插入的挂件是否符合要求
            if (!IsOutBuildingValid(player, notifyOutBuildingInset.BuildingId, notifyOutBuildingInset.OutBuildingUid))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }

            return CmdWrapper.Types.ResultCode.Success;
        }
        /// <summary>
        /// Removal requires the slot to be unlocked and occupied. When ItemUid is not 0, the player
        /// must also hold at least one of that item; an ItemUid of 0 skips that check.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckOutBuildingRemove(PlayerData player, NotifyOutBuildingRemove notifyOutBuildingRemove)
        {
            //新物品非空物品
            if (notifyOutBuildingRemove.ItemUid != 0)
            {
                //新物品是否存在
                if (player.GetItemNumByUid(notifyOutBuildingRemove.ItemUid) <= 0)
                {
                    return CmdWrapper.Types.ResultCode.BuildingLimitError;
                }
            }
            //检查槽位是否解锁
            if (!IsOutBuildingSlotUnlock(player, notifyOutBuildingRemove.BuildingId, notifyOutBuildingRemove.IndexId))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            //检查槽位是否已有物品
            if (!HasOutBuildingInSlot(player, notifyOutBuildingRemove.BuildingId, notifyOutBuildingRemove.IndexId))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            return CmdWrapper.Types.ResultCode.Success;
        }
        /// <summary>
        /// Swapping combines both rule sets: the item check when ItemUid is not 0, a slot that is
        /// unlocked and occupied, and a new out-building that fits the host type.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckOutBuildingChange(PlayerData player, NotifyOutBuildingChange notifyOutBuildingChange)
        {
            //新物品非空物品
            if (notifyOutBuildingChange.ItemUid != 0)
            {
                //新物品是否存在
                if (player.GetItemNumByUid(notifyOutBuildingChange.ItemUid) <= 0)
                {
                    return CmdWrapper.Types.ResultCode.BuildingLimitError;
                }
            }
            //检查槽位是否解锁
            if (!IsOutBuildingSlotUnlock(player, notifyOutBuildingChange.BuildingId, notifyOutBuildingChange.IndexId))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            //检查槽位是否已有物品
            if (!HasOutBuildingInSlot(player, notifyOutBuildingChange.BuildingId, notifyOutBuildingChange.IndexId))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            //检查插入的挂件是否符合要求
            if (!IsOutBuildingValid(player, notifyOutBuildingChange.BuildingId, notifyOutBuildingChange.OutBuildingUid))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }

            return CmdWrapper.Types.ResultCode.Success;
        }
        /// <summary>
        /// Crafting needs an out-building config with a non-zero MaterialCost and enough Material
        /// resource for num copies.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckOutBuildingMixture(PlayerData player, NotifyOutBuildingMixture notifyOutBuildingMixture)
        {
            if (!IsOutBuildingCanMixture(notifyOutBuildingMixture.OutBuildingCfgId))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            //检查材料是否足够
            if (!IsOutBuildingMaterialEnough(player, notifyOutBuildingMixture.OutBuildingCfgId, notifyOutBuildingMixture.Num))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            return CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// Breaking down needs at least num copies in hand and a config with a non-zero
        /// MaterialGain.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckOutBuildingBreakdown(PlayerData player, NotifyOutBuildingBreakdown notifyOutBuildingBreakdown)
        {
            //检查挂件数量是否足够
            if (!IsOutBuildingCountEnough(player, notifyOutBuildingBreakdown.OutBuildingUid, notifyOutBuildingBreakdown.Num))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            //检查挂件是否可拆散
            if (!IsOutBuildingCanBreakdown(player, notifyOutBuildingBreakdown.OutBuildingUid))
            {
                return CmdWrapper.Types.ResultCode.BuildingLimitError;
            }
            return CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// A MaterialCost of 0 marks an out-building that can't be crafted.
        /// </summary>
        private static bool IsOutBuildingCanMixture(int outBuildingCfgId)
        {
            //检查挂件是否可合成
            var gdsOutBuilding = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(outBuildingCfgId);
            if (gdsOutBuilding == null)
            {
                return false;
            }
            if (gdsOutBuilding.MaterialCost == 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// The id argument is looked up in GdsOutbuildings as a config id.
        /// </summary>
        private static bool IsOutBuildingMaterialEnough(PlayerData player, int outBuildingUid, int num)
        {
            //检查挂件是否可合成
            var gdsOutBuilding = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(outBuildingUid);
            if (gdsOutBuilding == null)
            {
                return false;
            }
            if (gdsOutBuilding.MaterialCost == 0)
            {
                return false;
            }

            // Example: MaterialCost 20 and num 3 need at least 60 Material.
            var materialCount = player.GetAllResourceByResourceType(ResourceType.Material);
            var materialCost = gdsOutBuilding.MaterialCost * num;
            if (materialCount < materialCost)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fails when the player has no out-building with that uid or holds fewer than num of it.
        /// </summary>
        private static bool IsOutBuildingCountEnough(PlayerData player, long outBuildingUid, int num)
        {
            var old = player.GetOutBuildingInfoByUid(outBuildingUid);
            if (old == null)
            {
                //物品不存在
                return false;
            }
            int count = old.Count;
            if (count < num)
            {
                //物品数量不足
                return false;
            }
            return true;
        }

        /// <summary>
        /// A MaterialGain of 0 marks an out-building that can't be broken down.
        /// </summary>
        private static bool IsOutBuildingCanBreakdown(PlayerData player, long outBuildingUid)
        {
            var old = player.GetOutBuildingInfoByUid(outBuildingUid);
            if (old == null)
            {
                return false;
            }
            var gdsOutBuilding = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(old.ConfigId);
            if (gdsOutBuilding.MaterialGain == 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// indexId is 1-based into the host type's UnlockLevel list. Slot n opens when the
        /// building's level reaches entry n − 1.
        /// </summary>
        public static bool IsOutBuildingSlotUnlock(PlayerData player, long buildingUid, int indexId)
        {

            // Index 0 and negative indexes are never valid.
            if (indexId < 1)
            {
                return false;
            }
            var buildingInfo = player.GetBuildingInfoById(buildingUid);
            var type = buildingInfo.TypeId;
            var level = buildingInfo.Level;
            var gdsBuildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(type);
            var unlockLevel = gdsBuildingBasic.UnlockLevel;
            // An index past the end of the list is a slot this building type doesn't have.
            if (indexId > unlockLevel.Count)
            {
                return false;
            }
            // Example: UnlockLevel [1, 5, 10] with index 2 needs level 5, so a level-4 building
            // fails.
            var reqLevel = unlockLevel[indexId - 1];
            if (level < reqLevel)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Asks PlayerData whether the slot on that building is occupied.
        /// </summary>
        private static bool HasOutBuildingInSlot(PlayerData player, long buildingUId, int indexId)
        {
            var reqBuilding = player.HasOutBuildingInSlot(buildingUId, indexId);
            return reqBuilding;
        }
        /// <summary>
        /// The out-building must be one the player owns (found by uid), and its config id must
        /// appear in the host type's Outbuildings list.
        /// </summary>
        private static bool IsOutBuildingValid(PlayerData player, long buildingUid, long outBuildingUid)
        {
            var oldOutBuilding = player.GetOutBuildingInfoByUid(outBuildingUid);
            var outBuildingCfgId = oldOutBuilding.ConfigId;
            var buildingInfo = player.GetBuildingInfoById(buildingUid);
            var type = buildingInfo.TypeId;
            var gdsBuildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(type);
            var outBuildingCfgIds = gdsBuildingBasic.Outbuildings;
            return outBuildingCfgIds.Any(s => s == outBuildingCfgId);
        }

        /// <summary>
        /// The insert, remove and change operations are passed straight to PlayerData, which
        /// returns the updated host building.
        /// </summary>
        public static BuildingInfo InsetOutBuilding(PlayerData player, long buildingUid, int indexId, long outBuildingUid)
        {
            return player.InsetOutBuilding(buildingUid, indexId, outBuildingUid);
        }

        public static BuildingInfo RemoveOutBuilding(PlayerData player, long buildingUid, int indexId, long itemUid)
        {
            return player.RemoveOutBuilding(buildingUid, indexId, itemUid);
        }

        public static BuildingInfo ChangeOutBuilding(PlayerData player, long buildingUid, int indexId, long newOutBuildingUid, long itemUid)
        {
            return player.ChangeOutBuilding(buildingUid, indexId, newOutBuildingUid, itemUid);
        }

        /// <summary>
        /// Adds num copies to the count already held for that config id. Material is deducted
        /// separately, by SubMaterialsByOutBuilding.
        /// </summary>
        public static void OutBuildingMixture(PlayerData player, int outBuildingCfgId, int num)
        {
            var oldCount = player.GetOutBuildingCountByCfgId(outBuildingCfgId);

            // No UId is set. The record to update is identified only by ConfigId and Count, so it
            // is up to UpdateOutBuildingInfo how a record without a uid is matched.
            var model = new OutBuildingInfo
            {
                Count = num + oldCount,
                ConfigId = outBuildingCfgId
            };

            player.UpdateOutBuildingInfo(model);
        }

        /// <summary>
        /// Lowers the held count by num, keeping the uid and config id. Example: 5 held, break down
        /// 2, and the record is written with Count 3.
        /// </summary>
        public static void OutBuildingBreakdown(PlayerData player, long outBuildingUid, int num)
        {
            var oldCount = player.GetOutBuildingCountByUid(outBuildingUid);
            var outBuildingCfgId = player.GetOutBuildingInfoByUid(outBuildingUid).ConfigId;
            var model = new OutBuildingInfo
            {
                UId = outBuildingUid,
                Count = oldCount - num,
                ConfigId = outBuildingCfgId
            };
            player.UpdateOutBuildingInfo(model);
        }

        /// <summary>
        /// Deducts MaterialCost × num of the Material resource.
        /// </summary>
        public static void SubMaterialsByOutBuilding(PlayerData player, int outBuildingCfgId, int num)
        {
            var gdsOutBuilding = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(outBuildingCfgId);
            var costMaterial = gdsOutBuilding.MaterialCost * num;
            player.CostResource(ResourceType.Material, costMaterial);
        }

        /// <summary>
        /// Grants MaterialGain × num of Material. The out-building is looked up by uid, so its
        /// record must still be found when this runs.
        /// </summary>
        public static void AddMaterialsByOutBuilding(PlayerData player, long outBuildingUid, int num)
        {

            var outBuildingCfgId = player.GetOutBuildingInfoByUid(outBuildingUid).ConfigId;
            var gdsOutBuilding = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(outBuildingCfgId);
            var getMaterial = gdsOutBuilding.MaterialGain * num;
            player.AddResource(ResourceType.Material, getMaterial);
        }
        #endregion

        #region 资源建筑
        /// <summary>
        /// 检查是否可以收集资源
        /// </summary>
        /// <param name="player"></param>
        /// <param name="buildingInfo"></param>
        /// <returns></returns>
        public static bool CheckBuildingResourceCollect(PlayerData player, BuildingInfo buildingInfo)
        {
            // A null building can't be collected. Otherwise the method returns true whenever
            // BuildingFunction parses as a resource-output message.
            if (buildingInfo == null)
            {
                return false;
            }
            // BuildingFunction holds the building's serialized resource-output state.
            var ddFuncMsg = BuildingResourceOutputMsg.Parser.ParseFrom(buildingInfo.BuildingFunction);
            if (ddFuncMsg == null)
                return false;
            return true;
        }

        /// <summary>
        /// 收集资源
        /// </summary>
        /// <param name="player"></param>
        /// <param name="buildingInfo"></param>
        public static void BuildingResourceCollect(PlayerData player, BuildingInfo buildingInfo)
        {
            // Collects everything stored in the tapped building. It then collects other buildings
            // producing the same resource type, highest level first, and adds the total to the
            // player once.
            var ddFuncMsg = BuildingResourceOutputMsg.Parser.ParseFrom(buildingInfo.BuildingFunction);
            int collectSum = 0;
            // The tapped building is always emptied, however little it holds.
            int firstCollect = CollectOneBuildingResource(player, buildingInfo);
            collectSum += firstCollect;
            List<BuildingInfo> buildingList = new List<BuildingInfo>();
            // Every other building's BuildingFunction is parsed to find those with the same
            // ResourceType.
            foreach (var pair in player.BuildingDic)
            {
                var tmpBuilding = pair.Value;
                if (tmpBuilding.BuildingId == buildingInfo.BuildingId)
                {
                    continue;
                }
                var funcMsg = BuildingResourceOutputMsg.Parser.ParseFrom(tmpBuilding.BuildingFunction);
                if (funcMsg != null && funcMsg.ResourceType == ddFuncMsg.ResourceType)
                {
                    buildingList.Add(tmpBuilding);
                }
            }
            // The sort changes only the order of the per-building events. The sum does not depend
            // on it.
            if (buildingList.Count > 0)
            {
                buildingList.Sort(BuildingsSortByLevel);
                foreach (var neibor in buildingList)
                {
                    //资源量小于5分钟产量, 则忽略
                    var ddMsg = BuildingResourceOutputMsg.Parser.ParseFrom(neibor.BuildingFunction);
                    // Skips a building holding less than five minutes of output. Example: 1200 per
                    // hour gives a threshold of 1200 × 5 / 60 = 100.
                    if (ddMsg.ResourceValue < ddMsg.ValuePerHour * 5 / 60)
                        continue;
                    int nextCollect = CollectOneBuildingResource(player, neibor);
                    collectSum += nextCollect;
                }
            }
            // One AddResource call covers every building collected, followed by a single
            // ResourceRecAction event.
            player.AddResource(ddFuncMsg.ResourceType, collectSum);
            FunUtil.SafePostEvent(EventHelper.ResourceRecAction, ddFuncMsg.ResourceType);
        }

        /// <summary>
        /// Comparison for List.Sort that orders buildings by Level, highest first. Equal levels
        /// compare as 0.
        /// </summary>
        private static int BuildingsSortByLevel(BuildingInfo a, BuildingInfo b)
        {
            if (a.Level > b.Level)
                return -1;
            else if (a.Level < b.Level)
                return 1;
            return 0;
        }

        /// <summary>
        /// 收集其中一个资源建筑的资源
        /// </summary>
        /// <param name="player"></param>
        /// <param name="buildingInfo"></param>
        /// <returns></returns>
        private static int CollectOneBuildingResource(PlayerData player, BuildingInfo buildingInfo)
        {
            // Unlike the other methods, this changes the BuildingInfo passed in directly: the new
            // state is written back into its BuildingFunction bytes.
            var ddFuncMsg = BuildingResourceOutputMsg.Parser.ParseFrom(buildingInfo.BuildingFunction);
            var resourceValue = ddFuncMsg.ResourceValue;
            // Sets the stored amount to 0 and records the collection time as the player's
            // UpdateTime.
            ddFuncMsg.ResourceValue -= resourceValue;
            ddFuncMsg.ResourceUpdateTime = player.UpdateTime;
            // The change stays in the message only until it is serialized back here.
            buildingInfo.BuildingFunction = ddFuncMsg.ToByteString();
            FunUtil.SafePostEvent(EventHelper.BuildingResourceRecAction, buildingInfo);
            FunUtil.SafePostEvent(EventHelper.BuildingResourceRecNumAction, buildingInfo.BuildingId, resourceValue);
            return resourceValue;
        }
        #endregion
        #region Extensions
        /// <summary>
        /// 判断建筑当前是否有有电
        /// </summary>
        /// <param name="building"></param>
        /// <returns></returns>
        public static bool WithElectricSource(this BuildingInfo building, PlayerData playerData)
        {
            // Looks up each tile around the footprint with CoordPos.GetCoordIndex and
            // PlayerData.GetRoadData. Returns true at the first road tile whose Power flag is set.
            List<TileCoordinate> posList = GetBuildingNeighbors(building);
            bool isPower = false;
            foreach (var pos in posList)
            {
                // Uses a different index function from NearTheRoadClient and PowerClient, which
                // use RoadManager.GetRoadIndex with RoadInfoDic.
                int index = CoordPos.GetCoordIndex(pos.X, pos.Z);
                RoadInfo roadInfo = playerData.GetRoadData(index);
                if (roadInfo != null && roadInfo.Power)
                {
                    isPower = true;
                    break;
                }
            }
            return isPower;
        }

        /// <summary>
        /// 建筑周围4个方向的格子
        /// </summary>
        /// <param name="building"></param>
        /// <returns></returns>
        public static List<TileCoordinate> GetBuildingNeighbors(this BuildingInfo building)
        {
            // The footprint starts at Position and covers ModelAreaX tiles along X and ModelAreaY
            // along Z. The returned tiles touch its four sides; corner tiles are not included.
            var pos = building.Position;
            var gdsBuilding = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(building.TypeId);
            var gridList = new List<TileCoordinate>();

            // Tiles above and below each column of the footprint.
            for (int i = pos.X; i < pos.X + gdsBuilding.ModelAreaX; i++)
            {
                // The row past the far Z edge is added only while it is below 40.
                if (pos.Z + gdsBuilding.ModelAreaY < 40)
                    gridList.Add(new TileCoordinate
                    {
                        X = i,
                        Z = pos.Z + gdsBuilding.ModelAreaY
                    });
                // The row before the near Z edge is added only when Z > 1, so a building at Z = 1
                // gets no Z = 0 neighbours.
                if (pos.Z > 1)
                    gridList.Add(new TileCoordinate
                    {
                        X = i,
                        Z = pos.Z - 1
                    });
            }

            // Tiles left and right of each row of the footprint, with the same bounds on X.
            for (int j = pos.Z; j < pos.Z + gdsBuilding.ModelAreaY; j++)
            {
                if (pos.X > 1)
                    gridList.Add(new TileCoordinate
                    {
                        X = pos.X - 1,
                        Z = j
                    });
                // Example: position (5, 5) with area 2 × 3 gives Z = 8 and Z = 4 for X = 5 and 6,
                // and X = 4 and X = 7 for Z = 5 to 7, which makes 10 tiles.
                if (pos.X + gdsBuilding.ModelAreaX < 40)
                    gridList.Add(new TileCoordinate
                    {
                        X = pos.X + gdsBuilding.ModelAreaX,
                        Z = j
                    });
            }
            // A tile next to two sides of the footprint isn't added twice, because corners are
            // left out.
            return gridList;
        }

        /// <summary>
        /// 是否靠近了道路
        /// </summary>
        /// <param name="building"></param>
        /// <param name="playerData"></param>
        /// <returns></returns>
        public static bool NearTheRoadClient(this BuildingInfo building, PlayerData playerData)
        {
            // True when any tile around the footprint is a key in RoadInfoDic, whether or not that
            // road carries power.
            if (playerData == null || playerData.RoadInfoDic == null) return false;

            List<TileCoordinate> posList = GetBuildingNeighbors(building);
            for (int i = 0; i < posList.Count; i++)
            {
                var index = RoadManager.GetRoadIndex(posList[i]);
                if (playerData.RoadInfoDic.ContainsKey(index))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 判断建筑是否靠近供电道路
        /// </summary>
        /// <param name="building"></param>
        /// <returns></returns>
        public static bool PowerClient(this BuildingInfo building, PlayerData playerData)
        {
            if (playerData == null || playerData.RoadInfoDic == null) return false;

            // Same neighbour scan as NearTheRoadClient, but only a road whose Power flag is set
            // counts.
            List<TileCoordinate> posList = GetBuildingNeighbors(building);
            for (int i = 0; i < posList.Count; i++)
            {
                var index = RoadManager.GetRoadIndex(posList[i]);
                if (playerData.RoadInfoDic.ContainsKey(index))
                {
                    var roadInfo = playerData.RoadInfoDic[index];
                    // A road that is present but unpowered doesn't end the scan; later tiles are
                    // still checked.
                    if (roadInfo.Power)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 获取建筑在指表中的配置最大等级
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public static int GetBuildingConfigMaxLevelFromTypeId(int typeId)
        {
            // Returns 0 for a type with no config row.
            var building = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
            if (building == null)
            {
                return 0;
            }
            return building.MaxLevel;
        }

        /// <summary>
        /// 获取建筑名称
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public static string GetBuildingNameByTypeId(int typeId)
        {
            // Returns "none" for a type with no config row.
            var building = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
            if (building == null)
            {
                return "none";
            }
            return building.Name;
        }

        /// <summary>
        /// 获取建筑基础属性
        /// </summary>
        /// <param name="info"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static int GetBuildEffectValue(BuildingInfo info, EffectType type, int valueType)
        {
            // Reads the value from the building's own BuffEffectData, picking out the entry for
            // that effect type and value type.
            return PlayerData.GetEffectValueByValueType(info.BuffEffectData, type, valueType);
        }

        /// <summary>
        /// 获取建筑产量总值
        /// </summary>
        /// <param name="buildInfo"></param>
        /// <returns></returns>
        public static int GetBuildTotalEffectPercent(PlayerData playerData, BuildingInfo buildInfo, EffectType effectType)
        {
            // Adds three sources of the same percent effect: the building's own buff, a city-wide
            // "All" effect for the four yield types, and the player's calculated percent for the
            // effect type.
            int value = 0;

            // The effect type is mapped through GetEffectMatchId first. Both the switch and the
            // player lookup use the mapped type.
            effectType = (EffectType)PlayerData.GetEffectMatchId((int)effectType);
            value += GetBuildEffectValue(buildInfo, effectType, (int)EffectValueType.Percent);
            // Only the four resource yield effects have a matching "All" effect. Every other type
            // adds nothing here.
            switch (effectType)
            {
                case EffectType.EtYieldCan:
                    value += playerData.GetEffectPercentValue(EffectType.EtYieldCanAll);
                    break;
                case EffectType.EtYieldSteel:
                    value += playerData.GetEffectPercentValue(EffectType.EtYieldSteelAll);
                    break;
                case EffectType.EtYieldOil:
                    value += playerData.GetEffectPercentValue(EffectType.EtYieldOilAll);
                    break;
                case EffectType.EtYieldTombarthite:
                    value += playerData.GetEffectPercentValue(EffectType.EtYieldTombarthiteAll);
                    break;
                default:
                    break;
            };
            // Example: building 500 + All 1000 + player 2000 gives 3500, in the same units the
            // effect values use.
            value += (int)playerData.GetEffectPercentByCalculation((int)effectType);
            return value;
        }

        /// <summary>
        /// 获得建筑的基础效果Map
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, int> GetBuildingBasicEffectMap(UFramework.BuildingLevel info, bool useDetailId = false)
        {
            // Returns an empty map for a null row.
            Dictionary<int, int> effectMap = new Dictionary<int, int>();
            if (info == null) return effectMap;
            var typeStr = info.BasicEffect.Split('|');
            if (typeStr.Length == 0) return effectMap;
            foreach (var effect in typeStr)
            {
                var efArr = effect.Split(';');
                // Entries that don't split into exactly two parts are skipped.
                if (efArr.Length == 2)
                {
                    // With useDetailId set, keys are the full detailed ids as written.
                    if (useDetailId)
                    {
                        effectMap[int.Parse(efArr[0])] = int.Parse(efArr[1]);
                    }
                    else
                    {
                        // Otherwise keys are the detailed id divided by 100, so 10501 and 10502
                        // both become 105, and the later entry overwrites the earlier one.
                        effectMap[int.Parse(efArr[0]) / 100] = int.Parse(efArr[1]);
                    }
                }
            }
            return effectMap;
        }

        /// <summary>
        /// 获得当前产量
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="buildType"></param>
        /// <param name="baseNum"></param>
        /// <returns></returns>
        public static int GetBuildingYieldOnEffect(PlayerData playerData, int buildType, int baseNum)
        {
            // Applies the player's yield effects to a base output. Only the four resource-producer
            // building types get any effect; any other type gets back baseNum unchanged.
            var ddBaseNum = baseNum;

            //被动效果                    
            long ratio = 0; //万分比加成
            long val = 0;   //固定增加值
            EffectType dicType = EffectType.EtUnuse;

            //罐头厂
            if (buildType == (int)BuildingType.Can)
            {
                dicType = EffectType.EtYieldCan;
            }
            else if (buildType == (int)BuildingType.Steel)  //钢厂
            {
                dicType = EffectType.EtYieldSteel;
            }
            else if (buildType == (int)BuildingType.Oil)      //炼油厂
            {
                dicType = EffectType.EtYieldOil;
            }
            else if (buildType == (int)BuildingType.Tombarthite) //稀土厂
            {
                dicType = EffectType.EtYieldTombarthite;
            }
            // Ratio is in ten-thousandths; val is a flat amount added after scaling.
            if (dicType != EffectType.EtUnuse)
            {
                ratio = playerData.GetEffectPercentByCalculation((int)dicType);
                val = playerData.GetEffectValueByCalculation((int)dicType);
            }
            // Example: base 1000, ratio 2000, val 50 gives 1000 × 1.2 + 50 = 1250. Math.Round uses
            // its default mode, which rounds halves to the nearest even number.
            return (int)Math.Round(ddBaseNum * (1 + ratio / 10000f) + val);
        }

        /// <summary>
        /// 获得实际库容量(罐头厂、钢铁厂、炼油厂、稀土厂 才有库容)
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="buildType"></param>
        /// <param name="baseNum"></param>
        /// <returns></returns>
        public static int GetBuildingStorageOnEffect(PlayerData playerData, int buildType, int baseNum)
        {
            // Same formula as the yield method, but the ratio adds up two percent effects for the
            // building's resource, capacity and storage. The flat amount comes from the storage
            // effect.
            var ddBaseNum = baseNum;

            //被动效果                    
            long ratio = 0; //万分比加成
            long val = 0;   //固定增加值
            EffectType dicType = EffectType.EtUnuse;
            //罐头厂
            if (buildType == (int)BuildingType.Can)
            {
                // The capacity percent is set here, one branch for each of the four resource
                // building types.
                dicType = EffectType.EtCanStorage;
                ratio = playerData.GetEffectPercentByCalculation((int)EffectType.EtCanCapacity);
            }
            else if (buildType == (int)BuildingType.Steel)  //钢厂
            {
                dicType = EffectType.EtSteelStorage;
                ratio = playerData.GetEffectPercentByCalculation((int)EffectType.EtSteelCapacity);
            }
            else if (buildType == (int)BuildingType.Oil)      //炼油厂
            {
                dicType = EffectType.EtOilStorage;
                ratio = playerData.GetEffectPercentByCalculation((int)EffectType.EtOilCapacity);
            }
            else if (buildType == (int)BuildingType.Tombarthite) //稀土厂
            {
                dicType = EffectType.EtTombarthiteStorage;
                ratio = playerData.GetEffectPercentByCalculation((int)EffectType.EtTombarthiteCapacity);
            }

            if (dicType != EffectType.EtUnuse)
            {
                // When the type matches, this adds the storage effect's percent to the ratio from
                // the ByBuild effect set above.
                ratio += playerData.GetEffectPercentByCalculation((int)dicType);
                val = playerData.GetEffectValueByCalculation((int)dicType);
            }
            // Example: base 10 000, capacity 1000 + storage 500 (1500 in total), val 200 gives 10
            // 000 × 1.15 + 200 = 11 700.
            return (int)Math.Round(ddBaseNum * (1 + ratio / 10000f) + val);
        }

        /// <summary>
        /// 检查前置条件是否满足
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="level"></param>
        public static CmdWrapper.Types.ResultCode CheckUpgradeResBuildCondition(PlayerData player, int typeId, int level = -1)
        {
            // With -1 the level is the player's current level of that type, so the resource cost
            // checked is that level's config row.
            if (level == -1)
            {
                level = player.GetBuildingLevelByTypeId(typeId);
            }
            var ddRes = CmdWrapper.Types.ResultCode.Success;
            var gdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(typeId, level);
            // For each "type;count" pair with a positive count, the resource has to be unlocked:
            // the player must own the building that produces it.
            var resourceCostArr = gdsBuildingLevel.ResourceCost.Split('|');
            foreach (var s in resourceCostArr)
            {
                var ddArr = s.Split(';');
                // Pairs that don't split into exactly two parts are skipped.
                if (ddArr.Length != 2)
                {
                    continue;
                }
                var type = int.Parse(ddArr[0]);
                var resCount = int.Parse(ddArr[1]);
                // Returns the first lock code found, in the order the pairs are listed. A cost of
                // 0 doesn't need the producer.
                if (resCount > 0)
                {
                    var ddCheck = CheckResBuildingExist(player, type);
                    if (ddCheck != ddRes)
                    {
                        return ddCheck;
                    }
                }
            }
            return ddRes;
        }

        /// <summary>
        /// 检查资源建筑是否存在
        /// </summary>
        /// <param name="resType"></param>
        /// <returns></returns>
        public static CmdWrapper.Types.ResultCode CheckResBuildingExist(PlayerData playerData, int resType)
        {
            // Maps each of the four producible resources to its producer building type. A missing
            // producer gives that resource's lock code. Any other resource type passes.
            switch (resType)
            {
                case (int)ResourceType.Can:
                    if (playerData.GetBuildingInfoByTypeId((int)BuildingType.Can) == null)
                        return CmdWrapper.Types.ResultCode.ResourceCanLock;
                    break;
                case (int)ResourceType.Steel:
                    if (playerData.GetBuildingInfoByTypeId((int)BuildingType.Steel) == null)
                        return CmdWrapper.Types.ResultCode.ResourceSteelLock;
                    break;
                case (int)ResourceType.Oil:
                    if (playerData.GetBuildingInfoByTypeId((int)BuildingType.Oil) == null)
                        return CmdWrapper.Types.ResultCode.ResourceOilLock;
                    break;
                case (int)ResourceType.Tombarthite:
                    if (playerData.GetBuildingInfoByTypeId((int)BuildingType.Tombarthite) == null)
                        return CmdWrapper.Types.ResultCode.ResourceTombarthiteLock;
                    break;
            }
            return CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// 获取建筑缩略图
        /// </summary>
        /// <param name="buildingType"></param>
        /// <returns></returns>
        public static int GetMiniPackIdByBuildingType(BuildingType buildingType)
        {
            // Maps each listed building type to a fixed pack id. Any type not listed returns 0.
            int packId = 0;
            switch (buildingType)
            {
                case BuildingType.CommandCenter:
                    packId = 10;
                    break;
                case BuildingType.MercenaryAssociation:
                    packId = 11;
                    break;
                case BuildingType.Embassy:
                    packId = 12;
                    break;
                case BuildingType.Residence:
                    packId = 13;
                    break;
                case BuildingType.TaskCenter:
                    packId = 14;
                    break;
                case BuildingType.MissileCenter:
                    packId = 15;
                    break;
                case BuildingType.PowerStation:
                    packId = 16;
                    break;
                case BuildingType.Barracks:
                    packId = 17;
                    break;
                case BuildingType.TankFactory:
                    packId = 18;
                    break;
                case BuildingType.MechaFactory:
                    packId = 19;
                    break;
                case BuildingType.Airport:
                    packId = 20;
                    break;
                case BuildingType.Ground:
                    packId = 21;
                    break;
                case BuildingType.Heal:
                    packId = 22;
                    break;
                case BuildingType.GuardTower:
                    packId = 23;
                    break;
                case BuildingType.Wall:
                    packId = 24;
                    break;
                case BuildingType.CoalitionGarrison:
                    packId = 25;
                    break;
                case BuildingType.Guard:
                    packId = 26;
                    break;
                case BuildingType.Industrial:
                    packId = 27;
                    break;
                case BuildingType.RadarStation:
                    packId = 28;
                    break;
                case BuildingType.GuardTower2:
                    packId = 29;
                    break;
                case BuildingType.GuardTower3:
                    packId = 30;
                    break;
                case BuildingType.Can:
                    packId = 31;
                    break;
                case BuildingType.Steel:
                    packId = 32;
                    break;
                case BuildingType.Oil:
                    packId = 33;
                    break;
                case BuildingType.Tombarthite:
                    packId = 34;
                    break;
                case BuildingType.Depot:
                    packId = 35;
                    break;
                case BuildingType.CampaignCenter:
                    packId = 36;
                    break;
                case BuildingType.Academy:
                    packId = 37;
                    break;
                case BuildingType.ScientificResearchCenter:
                    packId = 38;
                    break;
                case BuildingType.CityHall:
                    packId = 39;
                    break;
                case BuildingType.Exhibition:
                    packId = 40;
                    break;
                case BuildingType.Market:
                    packId = 41;
                    break;
                case BuildingType.Port:
                    packId = 42;
                    break;
                case BuildingType.WeaponryResearchCenter:
                    packId = 43;
                    break;
                case BuildingType.Trade:
                    packId = 44;
                    break;
                case BuildingType.HighTec:
                    packId = 45;
                    break;
            }

            return packId;
        }
        #endregion
    }
}
