/*
 * Checks and applies troop training, promotion, speed-up, cancellation and dismissal requests
 * against a PlayerData, reading troop, item and setting rows from the GdsManager tables. The Check
 * methods return a ResultCode, and TrainArmy and UpgradeArmy do not repeat those checks. The apply
 * methods take items, resources and CODPoint from the player, then either add troops at once or
 * store an ArmyQueueInfo whose times are in milliseconds. Cost and unlock strings are parsed by
 * FunUtil.GetIntListFromString into [type, amount] pairs. Promotion costs are the target unit's
 * cost minus half of the current unit's cost, paired by list index after AddEmptyResource padding.
 */
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using System.Linq;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    /// <summary>
    /// Has no fields; every method works only on the PlayerData passed in, the request objects and
    /// the shared GdsManager tables, so calls carry no state between them.
    /// </summary>
    public static class ArmyManager
    {
        /// <summary>
        /// 计算军队消耗金币总额
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="armyId"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static long GetCostGold(PlayerData playerData, int armyId, int count)
        {
            int resTime = 0;
            long resGold = 0;
            // Only the combined return value is used; the resource and time parts written to the
            // out arguments are dropped.
            long codPoint = ResourceManager.ConvetResAndTimeToGold(playerData, armyId, count, 1, out resTime, out resGold);
            return codPoint;
        }

        /// <summary>
        /// Runs the same conversion as the overload above but hands the resource-only gold part
        /// back through resGold as well as returning the total.
        /// </summary>
        public static long GetCostGold(PlayerData playerData, int armyId, int count, out long resGold)
        {
            int resTime = 0;
            resGold = 0;
            long all = (int)ResourceManager.ConvetResAndTimeToGold(playerData, armyId, count, 1, out resTime, out resGold);
            return all;
        }

        public static long GetUpgradeCostGold(PlayerData playerData, int currentId, int targetId, int count)
        {
            int resTime = 0;
            long resGold = 0;

            long currentCodPoint = ResourceManager.ConvetResAndTimeToGold(playerData, currentId, count, 1, out resTime, out resGold);

            long targetCodPoint = ResourceManager.ConvetResAndTimeToGold(playerData, targetId, count, 1, out resTime, out resGold);

            // Promotion charges the full target cost minus half the current cost, truncated toward
            // zero: current 401 and target 1000 give 1000 - 200 = 800. The out values of both
            // calls are overwritten and unused.
            return targetCodPoint - (long)(currentCodPoint * 0.5);
        }

        public static long GetUpgradeCostGold(PlayerData playerData, int currentId, int targetId, int count, out long resGold)
        {
            int resTime = 0;
            resGold = 0;
            long resGoldTo = 0;
            long currentCodPoint = ResourceManager.ConvetResAndTimeToGold(playerData, currentId, count, 1, out resTime, out resGold);

            long targetCodPoint = ResourceManager.ConvetResAndTimeToGold(playerData, targetId, count, 1, out resTime, out resGoldTo);
            // The resource part follows the same rule as the total: a target resource gold of 600
            // and a current one of 300 give resGold = 600 - 150 = 450.
            resGold = resGoldTo - (long)(resGold * 0.5);
            return targetCodPoint - (long)(currentCodPoint * 0.5);
        }


        /// <summary>
        /// Scans every troop row and keeps the ids whose HostBuilding equals the given building
        /// type, in the table's enumeration order; the list is empty when no row matches.
        /// </summary>
        public static List<int> GetCanTrainArmyListFromBuildingTypeId(int buildingTypeId)
        {
            List<int> result = new List<int>();
            Dictionary<int, ArmsData> allArmyDic = GdsManager.Instance.GetGds<GdsArmsData>().GetAllItem();
            foreach (ArmsData armsData in allArmyDic.Values)
            {
                if (armsData.HostBuilding == buildingTypeId)
                {
                    result.Add(armsData.Id);
                }
            }

            return result;
        }

        /// <summary>
        /// Stamps the queue with the player's current UpdateTime before storing it. The host
        /// building stays marked as working while EndTime &gt;= UpdateTime, so a queue ending
        /// exactly now still counts as working.
        /// </summary>
        public static void UpdateArmyQueueStatus(PlayerData playerData, ArmyQueueInfo armyQueue)
        {
            armyQueue.UpdateTime = playerData.UpdateTime;
            playerData.UpdateArmyQueueInfo(armyQueue);
            SetHostBuildingWorkStatus(playerData, armyQueue.HostBuildingUid, armyQueue.EndTime >= playerData.UpdateTime);
        }

        /// <summary>
        /// Any queue the player data refuses to cancel is reported as ResultPlayerError; there is
        /// no finer-grained code.
        /// </summary>
        public static ResultCode CheckCancelQueueCondition(PlayerData playerData, NotifyArmsQueueCancel notifyArmsQueueCancel)
        {
            if (!CheckCanCancel(playerData, notifyArmsQueueCancel.QueueId))
            {
                return ResultCode.ResultPlayerError;
            }
            return ResultCode.Success;
        }


        private static bool CheckCanCancel(PlayerData playerData, long queueId)
        {
            return playerData.IsArmyQueueCanCancel(queueId);
        }

        /// <summary>
        /// 检测训练士兵条件是否满足
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="reqTrainArms"></param>
        /// <returns></returns>
        public static ResultCode CheckTrainCondition(PlayerData playerData, ReqTrainArms reqTrainArms)
        {
            // Checks run in a fixed order, and the first failure is returned: host building type,
            // unlock, queue capacity, then cost. Items are required on both paths, but an instant
            // order is priced in CODPoint instead of being checked against stored resources.
            if (!CheckHostBuilding(playerData, reqTrainArms))
            {
                return ResultCode.HostbuildingError;
            }
            if (!CheckUnlock(playerData, reqTrainArms.ArmyInfo.ArmyId))
            {
                return ResultCode.ArmyLocked;
            }
            if (!CheckArmyQueueCapcity(playerData, reqTrainArms.HostBuildingUid, reqTrainArms.ArmyInfo.Count, reqTrainArms.ArmyInfo.ArmyId))
            {
                return ResultCode.TrainqueueCapcityOverflow;
            }
            // On the instant path, resource shortfalls are not rejected here, because CheckGold
            // converts them to CODPoint along with the training time.
            if (reqTrainArms.IsInstant)
            {
                if (!CheckItemCost(playerData, reqTrainArms.ArmyInfo.ArmyId, reqTrainArms.ArmyInfo.Count))
                {
                    return ResultCode.ItemNotEnough;
                }

                if (!CheckGold(playerData, reqTrainArms))
                {
                    return ResultCode.GameCoinNotEnouth;
                }
            }
            else
            {
                if (!CheckItemCost(playerData, reqTrainArms.ArmyInfo.ArmyId, reqTrainArms.ArmyInfo.Count))
                {
                    return ResultCode.ItemNotEnough;
                }
                if (!CheckResourceCost(playerData, reqTrainArms.ArmyInfo.ArmyId, reqTrainArms.ArmyInfo.Count))
                {
                    return ResultCode.ResourceNotEnough;
                }
            }

            return ResultCode.Success;
        }


        /// <summary>
        /// 检测兵营，重工厂，卫生处等状态
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="reqUpgradeArms"></param>
        /// <returns></returns>
        public static ResultCode CheckUpgradeCondition(PlayerData playerData, ReqUpgradeArms reqUpgradeArms)
        {
            // Both the current and the target troop must be unlocked, and the queue capacity is
            // checked with the current troop's id and the count being promoted.
            if (!CheckUnlock(playerData, reqUpgradeArms.ArmyInfo.ArmyId) || !CheckUnlock(playerData, reqUpgradeArms.TargetArmyId))
            {
                return ResultCode.ArmyLocked;
            }

            // A request for zero troops is refused before any capacity or cost work is done.
            if (reqUpgradeArms.ArmyInfo.Count == 0)
            {
                return ResultCode.ArmyNotEnough;
            }

            if (!CheckArmyQueueCapcity(playerData, reqUpgradeArms.HostBuildingUid, reqUpgradeArms.ArmyInfo.Count, reqUpgradeArms.ArmyInfo.ArmyId))
            {
                return ResultCode.TrainqueueCapcityOverflow;
            }

            if (reqUpgradeArms.IsInstant)
            {
                if (!CheckGold(playerData, reqUpgradeArms))
                {
                    return ResultCode.GameCoinNotEnouth;
                }
            }
            else
            {
                // Only a queued promotion requires that the building has no unfinished training
                // queue; an instant promotion skips this check and the resource check.
                if (!CheckUpgradeArmyQueue(playerData, reqUpgradeArms.HostBuildingUid))
                {
                    return ResultCode.EnableQueueNotEnough;
                }
                if (!CheckResourceCost(playerData, reqUpgradeArms))
                {
                    return ResultCode.ResourceNotEnough;
                }
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// Both the troop id and the building uid must resolve, since neither lookup result is
        /// null-checked. The check passes when the building's TypeId equals the troop's
        /// HostBuilding.
        /// </summary>
        private static bool CheckHostBuilding(PlayerData playerData, ReqTrainArms reqTrainArms)
        {
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(reqTrainArms.ArmyInfo.ArmyId);

            int curHostBuildingTypeId = playerData.GetBuildingInfoById(reqTrainArms.HostBuildingUid).TypeId;

            return armsData.HostBuilding == curHostBuildingTypeId;
        }

        /// <summary>
        /// UnlockValue parses to [buildingType, level] pairs. Every pair must be met by the
        /// player's highest level of that building type: a pair [5, 3] with a max level of 2 gives
        /// false. An empty requirement list returns true.
        /// </summary>
        public static bool CheckUnlock(PlayerData playerData, int armsId)
        {
            //判断是否解锁
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armsId);
            List<List<int>> intListFromString = FunUtil.GetIntListFromString(armsData.UnlockValue);
            foreach (List<int> list in intListFromString)
            {
                int buildType = list[0];
                int level = list[1];
                int buildMaxLevel = playerData.GetBuildingMaxLevelFromTypeId(buildType);
                if (buildMaxLevel < level)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Collects every troop row whose SecondType equals armyType and returns null when none
        /// match. Otherwise it starts from the first collected row and moves to each unlocked row
        /// whose TypeId is at least the current best.
        /// </summary>
        public static ArmsData GetMaxUnlockLevelDataByArmyType(PlayerData playerData, int armyType)
        {
            Dictionary<int, ArmsData> dict = GdsManager.Instance.GetGds<GdsArmsData>().GetAllItem();
            List<ArmsData> sameList = new List<ArmsData>();
            ArmsData maxData = null;
            foreach (var item in dict)
            {
                if (item.Value.SecondType == armyType)
                {
                    sameList.Add(item.Value);
                }
            }
            if (sameList.Count == 0)
            {
                return maxData;
            }
            // If no collected row is unlocked, this first row is returned unchanged. Because the
            // test is >=, a later unlocked row with an equal TypeId replaces an earlier one.
            maxData = sameList[0];
            foreach (var item in sameList)
            {
                if (CheckUnlock(playerData, item.Id))
                {
                    if (item.TypeId >= maxData.TypeId)
                    {
                        maxData = item;
                    }
                }

            }
            return maxData;
        }

        /// <summary>
        /// Same test as the two-argument overload, but it reports the first unmet pair through
        /// buildType and level. Both stay -1 when the troop is unlocked.
        /// </summary>
        public static bool CheckUnlock(PlayerData playerData, int armsId, out int buildType, out int level)
        {
            //判断是否解锁
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armsId);
            List<List<int>> intListFromString = FunUtil.GetIntListFromString(armsData.UnlockValue);
            buildType = -1;
            level = -1;
            foreach (List<int> list in intListFromString)
            {
                int needBuildType = list[0];
                int needLevel = list[1];
                int buildMaxLevel = playerData.GetBuildingMaxLevelFromTypeId(needBuildType);
                if (buildMaxLevel < needLevel)
                {
                    buildType = needBuildType;
                    level = needLevel;
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// A troop id missing from the table gives armType 0, which selects no per-type capacity
        /// bonus. The building uid must resolve, because its TypeId and Level are read directly.
        /// </summary>
        private static bool CheckArmyQueueCapcity(PlayerData playerData, long hostBuildingUid, int trainCount, int armsId)
        {
            BuildingInfo hostBuildingInfo = playerData.GetBuildingInfoById(hostBuildingUid);

            var armData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armsId);
            int armType = armData != null ? armData.Type : 0;
            return trainCount <= GetArmyQueueCapcityFromBuildingTypeId(playerData, hostBuildingInfo.TypeId, hostBuildingInfo.Level, armType);
        }

        /// <summary>
        /// Each ItemCost pair is [itemId, perUnit], and the need scales with count: perUnit 2 and
        /// count 5 require at least 10 owned. The first item that falls short makes the result
        /// false.
        /// </summary>
        private static bool CheckItemCost(PlayerData playerData, int armyId, int count)
        {
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyId);
            var itemList = FunUtil.GetIntListFromString(armsData.ItemCost);
            foreach (var item in itemList)
            {
                int itemId = item[0];
                int itemNum = item[1] * count;

                int curItemNum = playerData.GetItemNumByCgfId(itemId);

                if (curItemNum < itemNum)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 检测改建筑的资源类型
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="reqTrainArms"></param>
        /// <returns></returns>
        private static bool CheckGold(PlayerData playerData, ReqTrainArms reqTrainArms)
        {
            // Prices an instant training order: each resource shortfall is converted by
            // ResourceExchangeToGoldByType, and the training time is added on top. The order
            // passes when the total does not exceed CODPoint. Resources already owned add nothing
            // to the price.
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(reqTrainArms.ArmyInfo.ArmyId);
            var resList = FunUtil.GetIntListFromString(armsData.ResourcesCost);
            long cost = 0;
            foreach (var item in resList)
            {
                int resType = item[0];
                int resNum = item[1] * reqTrainArms.ArmyInfo.Count;

                long curResNum = playerData.GetAllResourceByResourceType((ResourceType)resType);
                // A need of 500 with 300 owned gives 200 to convert; zero or a negative value
                // means enough is stored, and nothing is added.
                int subNum = (int)(resNum - curResNum);
                if (subNum > 0)
                {
                    cost += playerData.ResourceExchangeToGoldByType((ResourceType)resType, subNum);
                }

            }
            // The time charged is the table Time multiplied by count, without the effect
            // adjustment that GetTrainTime applies to queued training.
            cost += playerData.TimeExchangeToGold(ExchangeType.ExchangeProductTime, armsData.Time * reqTrainArms.ArmyInfo.Count);
            return cost <= playerData.CODPoint;
        }

        /// <summary>
        /// 检测改建筑的资源类型
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="reqUpgradeArms"></param>
        /// <returns></returns>
        private static bool CheckGold(PlayerData playerData, ReqUpgradeArms reqUpgradeArms)
        {
            // Prices an instant promotion in the same way as the training overload, but the
            // per-resource need is target amount times count minus half of current amount times
            // count.
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(reqUpgradeArms.ArmyInfo.ArmyId);
            ArmsData armsDataUpgrade = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(reqUpgradeArms.TargetArmyId);
            var resList = FunUtil.GetIntListFromString(armsData.ResourcesCost);
            var resListUpgrade = FunUtil.GetIntListFromString(armsDataUpgrade.ResourcesCost);
            // Both lists are padded so that index i of resListUpgrade exists for every index of
            // resList when the cost strings hold one to three entries.
            AddEmptyResource(resList);
            AddEmptyResource(resListUpgrade);
            long cost = 0;
            for (int i = 0; i < resList.Count; i++)
            {
                int resTypeCostUpgrade = resList[i][0];
                int resNumCostUpgrade = resList[i][1] * reqUpgradeArms.ArmyInfo.Count;
                int resTypeTargetUpgrade = resListUpgrade[i][0];
                int resNumTargetUpgrade = resListUpgrade[i][1] * reqUpgradeArms.ArmyInfo.Count;

                // Example: a current cost of 100 per unit, a target cost of 300 per unit and a
                // count of 4 give 1200 - 200 = 1000. The stock compared against is that of the
                // type taken from the current troop's list.
                int resNumCostNew = resNumTargetUpgrade - (int)(resNumCostUpgrade * 0.5);

                long curResNumCost = playerData.GetAllResourceByResourceType((ResourceType)resTypeCostUpgrade);
                int subNumCost = (int)(resNumCostNew - curResNumCost);
                if (subNumCost > 0)
                {
                    cost += playerData.ResourceExchangeToGoldByType((ResourceType)resTypeCostUpgrade, subNumCost);
                }
            }
            // The time charge is (target Time - 0.8 × current Time) × count, truncated: 300 and
            // 100 with 10 units give (300 - 80) × 10 = 2200.
            cost += playerData.TimeExchangeToGold(ExchangeType.ExchangeProductTime, (int)((armsDataUpgrade.Time - 0.8 * armsData.Time) * reqUpgradeArms.ArmyInfo.Count));

            return cost <= playerData.CODPoint;
        }





        /// <summary>
        /// 检测军队训练队列是否能训练
        /// </summary>
        /// <param name="hostBuildingUid"></param>
        /// <returns></returns>
        public static bool CheckTrainArmyQueue(PlayerData playerData, long hostBuildingUid)
        {
            // Compares the building's current number of training queues with TrainQueueNum from
            // setting row 1; reaching the limit exactly already returns false.
            int curQueueCount = playerData.GetCurTrainQueueCountFromBuildingUid(hostBuildingUid);

            int maxCount = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TrainQueueNum;

            return curQueueCount < maxCount;
        }

        /// <summary>
        /// 检测军队整合队列是否能升级
        /// </summary>
        /// <param name="hostBuildingUid"></param>
        /// <returns></returns>
        public static bool CheckUpgradeArmyQueue(PlayerData playerData, long hostBuildingUid)
        {
            // A building can take a promotion when it has no training queue, or when its queue has
            // no troops left to produce. Any queue still producing blocks it.
            ArmyQueueInfo trainingArmyQueueInfo = playerData.GetTrainingArmyQueueByBuildingUid(hostBuildingUid);
            if (trainingArmyQueueInfo == null)
            {
                return true;
            }
            if (trainingArmyQueueInfo.LeftCount == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Requires each resource amount times count to be in stock, reading the player's total for
        /// that resource type. It stops at the first shortfall.
        /// </summary>
        private static bool CheckResourceCost(PlayerData playerData, int armyId, int count)
        {
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyId);
            var resList = FunUtil.GetIntListFromString(armsData.ResourcesCost);
            foreach (var item in resList)
            {
                int resType = item[0];
                int resNum = item[1] * count;

                long curResNum = playerData.GetAllResourceByResourceType((ResourceType)resType);
                if (curResNum < resNum)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only resource types with a positive per-unit amount are checked. The first non-Success
        /// code from BuildingManager.CheckResBuildingExist is returned, so zero-amount entries
        /// never block.
        /// </summary>
        private static ResultCode CheckResBuildExist(PlayerData playerData, ReqTrainArms reqTrainArms)
        {
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(reqTrainArms.ArmyInfo.ArmyId);
            var resList = FunUtil.GetIntListFromString(armsData.ResourcesCost);
            long cost = 0;
            foreach (var item in resList)
            {
                int resType = item[0];
                int resNum = item[1];
                if (resNum > 0)
                {
                    ResultCode code = BuildingManager.CheckResBuildingExist(playerData, resType);
                    if (code != ResultCode.Success)
                    {
                        return code;
                    }
                }

            }
            return ResultCode.Success;
        }

        /// <summary>
        /// Uses the same paired, padded need as the instant-promotion pricing, but fails outright
        /// on any shortfall instead of converting it to CODPoint.
        /// </summary>
        private static bool CheckResourceCost(PlayerData playerData, ReqUpgradeArms reqUpgradeArms)
        {
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(reqUpgradeArms.ArmyInfo.ArmyId);
            ArmsData armsDataUpgrade = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(reqUpgradeArms.TargetArmyId);
            var resList = FunUtil.GetIntListFromString(armsData.ResourcesCost);
            var resListUpgrade = FunUtil.GetIntListFromString(armsDataUpgrade.ResourcesCost);
            AddEmptyResource(resList);
            AddEmptyResource(resListUpgrade);
            for (int i = 0; i < resList.Count; i++)
            {
                int resTypeCostUpgrade = resList[i][0];
                int resNumCostUpgrade = resList[i][1] * reqUpgradeArms.ArmyInfo.Count;
                int resTypeTargetUpgrade = resListUpgrade[i][0];
                int resNumTargetUpgrade = resListUpgrade[i][1] * reqUpgradeArms.ArmyInfo.Count;

                // Example: a current amount of 50 and a target amount of 120 with 2 units give 240
                // - 50 = 190 needed of the current list's resource type.
                int resNumNeed = resNumTargetUpgrade - (int)(resNumCostUpgrade * 0.5);

                long curResNumCost = playerData.GetAllResourceByResourceType((ResourceType)resTypeCostUpgrade);
                int subNumCost = (int)(resNumNeed - curResNumCost);
                if (subNumCost > 0)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Returns only the resources that fall short, mapped to the missing amount; a need of 500
        /// with 300 owned gives an entry of 200. An empty dictionary means everything is in stock.
        /// </summary>
        public static Dictionary<ResourceType, long> GetNotEnoughResourceDic(PlayerData playerData, int armyId, int count)
        {
            Dictionary<ResourceType, long> dic = new Dictionary<ResourceType, long>();


            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyId);
            var resList = FunUtil.GetIntListFromString(armsData.ResourcesCost);
            foreach (var item in resList)
            {
                int resType = item[0];
                int resNum = item[1] * count;

                long curResNum = playerData.GetAllResourceByResourceType((ResourceType)resType);
                if (curResNum < resNum)
                {
                    // Dictionary.Add throws if the same resource type appears twice in
                    // ResourcesCost, so each type may occur once.
                    dic.Add((ResourceType)resType, resNum - (int)curResNum);
                }
            }

            return dic;

        }


        /// <summary>
        /// The promotion counterpart of GetNotEnoughResourceDic. It uses the same paired, padded
        /// need, and each entry is keyed by the type from the target list at the same index.
        /// </summary>
        public static Dictionary<ResourceType, long> GetNotEnoughUpgradeResourceDic(PlayerData playerData, int currentId, int targetId, int count)
        {
            Dictionary<ResourceType, long> dic = new Dictionary<ResourceType, long>();

            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(currentId);
            ArmsData armsDataUpgrade = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(targetId);
            var resList = FunUtil.GetIntListFromString(armsData.ResourcesCost);
            var resListUpgrade = FunUtil.GetIntListFromString(armsDataUpgrade.ResourcesCost);
            AddEmptyResource(resList);
            AddEmptyResource(resListUpgrade);
            for (int i = 0; i < resList.Count; i++)
            {
                int resTypeCostUpgrade = resList[i][0];
                int resNumCostUpgrade = resList[i][1] * count;
                int resTypeTargetUpgrade = resListUpgrade[i][0];
                int resNumTargetUpgrade = resListUpgrade[i][1] * count;

                int resNumNeed = resNumTargetUpgrade - (int)(resNumCostUpgrade * 0.5);

                long curResNumCost = playerData.GetAllResourceByResourceType((ResourceType)resTypeCostUpgrade);
                if (curResNumCost < resNumNeed)
                {
                    dic.Add((ResourceType)resTypeTargetUpgrade, resNumNeed - (int)curResNumCost);            //升级消耗 在加免费的百分之50
                }
            }
            return dic;
        }

        /// <summary>
        /// 兵营，重工厂卫生处队列容量
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="buildingTypeId"></param>
        /// <param name="level"></param>
        /// <param name="armsType"></param>
        /// <returns></returns>
        public static int GetArmyQueueCapcityFromBuildingTypeId(PlayerData playerData, int buildingTypeId, int level, int armsType)
        {
            // The base capacity comes from the building's general EtTrainCount effect. Troop types
            // 1 to 4 additionally pull a per-type effect: a percent and a flat value from the
            // player, plus the building's own per-type value.
            int baseCapcity = BuildingManager.GetBuildingBasicEffectValue(playerData, EffectType.EtTrainCount, buildingTypeId, level);
            long fix = 0;
            long fixValue = 0;
            //1 ：兵营2：重工 3 ：军械 4：卫生处
            EffectType type = EffectType.EtTrainCount;
            switch (armsType)
            {
                case 1:
                    type = EffectType.EtInfantryTrainCount;
                    break;
                case 2:
                    type = EffectType.EtTankTrainCount;
                    break;
                case 3:
                    type = EffectType.EtMissileTrainCount;
                    break;
                case 4:
                    type = EffectType.EtAircraftTrainCount;
                    break;
            }
            // For any other troop type, type is still EtTrainCount, so fix and fixValue stay 0 and
            // the capacity is just the base value.
            if (type != EffectType.EtTrainCount)
            {
                fix = playerData.GetEffectPercentByCalculation((int)type);
                fixValue = playerData.GetEffectValueByCalculation((int)type);
                baseCapcity += BuildingManager.GetBuildingBasicEffectValue(playerData, type, buildingTypeId, level);
            }

            // The percent is in hundredths of a percent: a base of 100 plus 20, a fix of 2500 and
            // a fixValue of 10 give round(120 × 1.25) + 10 = 160. Math.Round sends halves to the
            // even number.
            return (int)System.Math.Round(baseCapcity * (1 + fix / 10000f)) + (int)fixValue;
        }

        /// <summary>
        /// 建造训练队列
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="reqTrainArms"></param>
        public static void TrainArmy(PlayerData playerData, ReqTrainArms reqTrainArms)
        {
            // An instant order takes items, resources and CODPoint, adds the troops at once and
            // posts GainArmyFeedBack. No queue is created, and the building's work status is left
            // alone.
            if (reqTrainArms.IsInstant)
            {
                //消耗
                SubAllTrainCost(playerData, reqTrainArms.ArmyInfo.ArmyId, reqTrainArms.ArmyInfo.Count, true);
                playerData.AddArmy(reqTrainArms.ArmyInfo.ArmyId, reqTrainArms.ArmyInfo.Count);
                //产生积分 
                FunUtil.SafePostEvent(EventHelper.GainArmyFeedBack, reqTrainArms.ArmyInfo);
            }
            else
            {
                // A queued order is stored under the request's SimulateId with QueueType 0. Its
                // items and resources are taken up front, without any CODPoint charge.
                ArmyQueueInfo armyQueueInfo = new ArmyQueueInfo();
                armyQueueInfo.Id = reqTrainArms.SimulateId;
                armyQueueInfo.ArmyId = reqTrainArms.ArmyInfo.ArmyId;
                armyQueueInfo.TotalCount = reqTrainArms.ArmyInfo.Count;
                armyQueueInfo.LeftCount = armyQueueInfo.TotalCount;
                armyQueueInfo.QueueType = 0;
                ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyQueueInfo.ArmyId);
                armyQueueInfo.ArmyType = armsData.Type;
                armyQueueInfo.HostBuildingUid = reqTrainArms.HostBuildingUid;
                armyQueueInfo.UpdateTime = playerData.UpdateTime;
                //单个作战单元没有进度条
                SubAllTrainCost(playerData, reqTrainArms.ArmyInfo.ArmyId, reqTrainArms.ArmyInfo.Count, false);

                // The per-unit time is adjusted by the troop type's train-time effect and stored
                // in milliseconds: Time 30 with an effect of 5000 gives round(30 / 1.5) = 20, that
                // is 20000.
                armyQueueInfo.SingleTime = GetTrainTime(playerData, armsData.Time, armyQueueInfo.ArmyType) * 1000;

                //时间扣除

                armyQueueInfo.MarkTime = playerData.UpdateTime;
                armyQueueInfo.PassTime = 0;
                // The whole batch is adjusted and rounded once, so TotalTime can differ from
                // SingleTime × TotalCount. With Time 7, 3 units and an effect of 10000, round(21 /
                // 2) = 10 gives 10000, while 3 × round(3.5) = 12 gives 12000.
                int totalTime = armsData.Time * armyQueueInfo.TotalCount;
                armyQueueInfo.TotalTime = 1000 * GetTrainTime(playerData, totalTime, armyQueueInfo.ArmyType);

                playerData.UpdateArmyQueueInfo(armyQueueInfo);

                SetHostBuildingWorkStatus(playerData, reqTrainArms.HostBuildingUid, true);
            }


        }

        /// <summary>
        /// 建造升级队列
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="reqUpgradeArms"></param>
        public static void UpgradeArmy(PlayerData playerData, ReqUpgradeArms reqUpgradeArms)
        {
            // An instant promotion takes resources and, on this path, CODPoint, then moves the
            // count from the current troop id to the target id with no queue and no event.
            if (reqUpgradeArms.IsInstant)
            {
                SubAllTrainCostForUpgrade(playerData, reqUpgradeArms);
                playerData.AddArmy(reqUpgradeArms.ArmyInfo.ArmyId, -reqUpgradeArms.ArmyInfo.Count);
                playerData.AddArmy(reqUpgradeArms.TargetArmyId, reqUpgradeArms.ArmyInfo.Count);
            }
            else
            {
                //进度计算
                playerData.AddArmy(reqUpgradeArms.ArmyInfo.ArmyId, -reqUpgradeArms.ArmyInfo.Count);

                // For a queued promotion, the current troops were already removed just above. The
                // queue records both ids, QueueType 1 and the count still to produce.
                ArmyQueueInfo armyQueueInfo = new ArmyQueueInfo();
                armyQueueInfo.Id = reqUpgradeArms.SimulateId;
                armyQueueInfo.ArmyId = reqUpgradeArms.ArmyInfo.ArmyId;
                armyQueueInfo.TotalCount = reqUpgradeArms.ArmyInfo.Count;
                armyQueueInfo.LeftCount = armyQueueInfo.TotalCount;
                armyQueueInfo.TargetArmyId = reqUpgradeArms.TargetArmyId;
                armyQueueInfo.QueueType = 1;
                ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyQueueInfo.ArmyId);
                ArmsData armsDataUpgrade = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyQueueInfo.TargetArmyId);
                armyQueueInfo.ArmyType = armsData.Type;
                armyQueueInfo.HostBuildingUid = reqUpgradeArms.HostBuildingUid;
                armyQueueInfo.UpdateTime = playerData.UpdateTime;


                SubAllTrainCostForUpgrade(playerData, reqUpgradeArms);

                // The current unit's adjusted time is scaled by 0.8 after the adjustment, and the
                // result is truncated before conversion to milliseconds: adjusted times of 50 and
                // 30 give (50 - 24) × 1000 = 26000.
                armyQueueInfo.SingleTime = (int)(GetTrainTime(playerData, armsDataUpgrade.Time, armyQueueInfo.ArmyType) - GetTrainTime(playerData, armsData.Time, armyQueueInfo.ArmyType) * 0.8) * 1000;
                //时间扣除
                armyQueueInfo.MarkTime = playerData.UpdateTime;
                armyQueueInfo.PassTime = 0;
                // Here the 0.8 factor is applied to the raw table times before the single
                // adjustment: times 50 and 30 with 4 units give (50 - 24) × 4 = 104 seconds before
                // GetTrainTime.
                int totalTime = (int)((armsDataUpgrade.Time - armsData.Time * 0.8) * armyQueueInfo.TotalCount);
                armyQueueInfo.TotalTime = 1000 * GetTrainTime(playerData, totalTime, armyQueueInfo.ArmyType);

                playerData.UpdateArmyQueueInfo(armyQueueInfo);

                SetHostBuildingWorkStatus(playerData, reqUpgradeArms.HostBuildingUid, true);
            }
        }





        /// <summary>
        /// Builds a new BuildingInfo from the stored one, sets IsWork on it and hands it to
        /// UpdateBuildingInfo, rather than setting the flag on the instance returned by
        /// GetBuildingInfoById. The uid must resolve.
        /// </summary>
        public static void SetHostBuildingWorkStatus(PlayerData playerData, long hostBuildingUid, bool isWork)
        {
            BuildingInfo buildingInfo = playerData.GetBuildingInfoById(hostBuildingUid);
            BuildingInfo buildInfoClone = new BuildingInfo(buildingInfo);
            buildInfoClone.IsWork = isWork;
            playerData.UpdateBuildingInfo(buildInfoClone);
        }





        /// <summary>
        /// Items are taken first, then resources, and CODPoint only when isInstant is true.
        /// </summary>
        private static void SubAllTrainCost(PlayerData playerData, int armyId, int count, bool isInstant)
        {
            SubItemCost(playerData, armyId, count);
            SubResourceAndGoldCost(playerData, armyId, count, isInstant);
        }

        private static void SubAllTrainCostForUpgrade(PlayerData playerData, ReqUpgradeArms reqUpgradeArms)
        {
            SubItemCostForUpgrade(playerData, reqUpgradeArms);
            SubResourceAndGoldCostForUpgrade(playerData, reqUpgradeArms);
        }


        private static void SubItemCost(PlayerData playerData, int armyId, int count)
        {
            int itemId;
            int itemNum;
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyId);
            List<List<int>> list = FunUtil.GetIntListFromString(armsData.ItemCost);
            foreach (List<int> item in list)
            {
                itemId = item[0];
                itemNum = item[1] * count;

                playerData.CostItem(itemId, itemNum);
            }

        }

        /// <summary>
        /// Takes resources for a training order: when stock is short, the shortfall's CODPoint
        /// value is totalled and all of the current stock is spent; otherwise exactly the need is
        /// spent.
        /// </summary>
        private static void SubResourceAndGoldCost(PlayerData playerData, int armyId, int count, bool isInstant)
        {
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyId);
            var resList = FunUtil.GetIntListFromString(armsData.ResourcesCost);
            long cost = 0;
            foreach (var item in resList)
            {
                int resType = item[0];
                int resNum = item[1] * count;

                long curResNum = playerData.GetAllResourceByResourceType((ResourceType)resType);
                int subNum = (int)(resNum - curResNum);

                // Example: a need of 500 with 300 owned gives a charge for 200 and spends the 300
                // held, leaving that resource at zero.
                if (subNum > 0)
                {
                    cost += playerData.ResourceExchangeToGoldByType((ResourceType)resType, subNum);
                    //用光当前所有的
                    playerData.CostResource((ResourceType)resType, (int)curResNum);
                }
                else
                {
                    playerData.CostResource((ResourceType)resType, resNum);
                }

            }
            // A queued order returns before CostCodPoint, so a shortfall total is never charged.
            // For requests that passed CheckTrainCondition, the resource check means no shortfall
            // occurs here.
            if (!isInstant)
            {
                return;
            }
            cost += playerData.TimeExchangeToGold(ExchangeType.ExchangeProductTime, armsData.Time * count);
            playerData.CostCodPoint(cost);
        }

        private static void SubItemCostForUpgrade(PlayerData playerData, ReqUpgradeArms reqUpgradeArms)
        {
            if (playerData == null || reqUpgradeArms == null)
            {
                return;
            }
        }

        /// <summary>
        /// Applies the promotion cost with the same paired need as CheckGold and CheckResourceCost
        /// for upgrades. Shortfalls are converted and the current stock is spent, and CODPoint is
        /// charged only for instant requests.
        /// </summary>
        private static void SubResourceAndGoldCostForUpgrade(PlayerData playerData, ReqUpgradeArms reqUpgradeArms)
        {
            if (playerData == null || reqUpgradeArms == null)
            {
                return;
            }
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(reqUpgradeArms.ArmyInfo.ArmyId);
            ArmsData armsDataUpgrade = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(reqUpgradeArms.TargetArmyId);
            var resList = FunUtil.GetIntListFromString(armsData.ResourcesCost);
            var resListUpgrade = FunUtil.GetIntListFromString(armsDataUpgrade.ResourcesCost);
            AddEmptyResource(resList);
            AddEmptyResource(resListUpgrade);
            long cost = 0;
            // As in the check methods, both lists are padded so that resListUpgrade can be
            // indexed by resList's length.
            for (int i = 0; i < resList.Count; i++)
            {
                int resTypeCostUpgrade = resList[i][0];
                int resNumCostUpgrade = resList[i][1] * reqUpgradeArms.ArmyInfo.Count;
                int resTypeTargetUpgrade = resListUpgrade[i][0];
                int resNumTargetUpgrade = resListUpgrade[i][1] * reqUpgradeArms.ArmyInfo.Count;

                int resNumCostNew = resNumTargetUpgrade - (int)(resNumCostUpgrade * 0.5);

                long curResNumCost = playerData.GetAllResourceByResourceType((ResourceType)resTypeCostUpgrade);
                int subNumCost = (int)(resNumCostNew - curResNumCost);
                if (subNumCost > 0)
                {
                    cost += playerData.ResourceExchangeToGoldByType((ResourceType)resTypeCostUpgrade, subNumCost);
                    playerData.CostResource((ResourceType)resTypeCostUpgrade, (int)curResNumCost);
                }
                else
                {
                    playerData.CostResource((ResourceType)resTypeCostUpgrade, resNumCostNew);
                }
            }

            // For a queued promotion, no time or shortfall is charged in CODPoint; only the
            // resources taken above are spent.
            if (!reqUpgradeArms.IsInstant)
            {
                return;
            }
            cost += playerData.TimeExchangeToGold(ExchangeType.ExchangeProductTime, (int)((armsDataUpgrade.Time - 0.8 * armsData.Time) * reqUpgradeArms.ArmyInfo.Count));
            playerData.CostCodPoint(cost);
        }

        /// <summary>
        /// 删除队列记录
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="notifyArmsQueueCancel"></param>
        public static void CancelTrainQueue(PlayerData playerData, NotifyArmsQueueCancel notifyArmsQueueCancel)
        {
            // An unknown queue id leaves everything unchanged. Otherwise the queue is removed
            // through the player data, and its host building is marked idle.
            ArmyQueueInfo armyQueueInfo = playerData.GetArmyQueueByQueueId(notifyArmsQueueCancel.QueueId);
            if (armyQueueInfo != null)
            {
                playerData.CancelArmyTrainQueue(notifyArmsQueueCancel.QueueId);
                SetHostBuildingWorkStatus(playerData, armyQueueInfo.HostBuildingUid, false);
            }
        }


        public static void SpeedQueue(PlayerData playerData, NotifySpeedQueue nqueue)
        {
            ArmyQueueInfo armyQueueInfo = playerData.GetArmyQueueByQueueId(nqueue.QueueId);
            // armyQueueInfo is used without a null check, so the queue id must exist.
            // A promotion queue (QueueType 1) gives its target troop, as its collect does.
            int armyId = armyQueueInfo.QueueType == 1 ? armyQueueInfo.TargetArmyId : armyQueueInfo.ArmyId;
            // A free or currency-paid speed-up completes the queue at once: PassTime jumps to
            // TotalTime, all remaining troops are added, and LeftCount drops to 0. This method
            // deducts no cost.
            if (nqueue.IsFree == 1 || nqueue.IsUseCurrency == 1)
            {
                armyQueueInfo.PassTime = armyQueueInfo.TotalTime;
                playerData.AddArmy(armyId, armyQueueInfo.LeftCount);
                //产生积分 
                FunUtil.SafePostEvent(EventHelper.GainArmyFeedBack, new ArmyInfo() { ArmyId = armyId, Count = armyQueueInfo.LeftCount });
                armyQueueInfo.LeftCount = 0;
            }
            else
            {
                //使用道具加速
                //找到道具reduce
                ProtoItem itemInfo = playerData.GetProtoItemByUId(nqueue.ItemId);
                Item itemData = GdsManager.Instance.GetGds<GdsItem>().GetItemById(itemInfo.ItemId);

                if ((ItemBehavior)System.Enum.Parse(typeof(ItemBehavior), itemData.Behavior) == ItemBehavior.SpeedItem)
                {
                    if (itemData.Param1 == 1 || itemData.Param1 == 3)       //1 ：建筑升级加速   3：科技升级加速
                    {
                        if (itemData.Param2 == 1)       //加速类型  键入 1 ：时间
                        {
                            // The new PassTime is the elapsed time since StartTime plus Param3
                            // seconds per item used, in milliseconds: Param3 60 and Num 2 add
                            // 120000.
                            int passTime = (int)(playerData.UpdateTime - armyQueueInfo.StartTime);

                            passTime += itemData.Param3 * 1000 * nqueue.Num;
                            armyQueueInfo.PassTime = passTime;

                            // Troops finished by the speed-up come from integer division by
                            // SingleTime, which must be non-zero: 120000 / 20000 gives 6. The
                            // count is capped at LeftCount, and the feedback event is posted only
                            // when that cap finishes the queue.
                            int addCount = itemData.Param3 * 1000 * nqueue.Num / armyQueueInfo.SingleTime;
                            if (addCount >= armyQueueInfo.LeftCount)
                            {
                                addCount = armyQueueInfo.LeftCount;
                                //产生积分 
                                FunUtil.SafePostEvent(EventHelper.GainArmyFeedBack, new ArmyInfo() { ArmyId = armyId, Count = armyQueueInfo.LeftCount });
                            }
                            playerData.AddArmy(armyId, addCount);
                            armyQueueInfo.LeftCount -= addCount;
                        }
                    }

                }

            }
            // The queue is stored again on every path, including when the item is not a matching
            // speed item and the queue is unchanged.
            playerData.UpdateArmyQueueInfo(armyQueueInfo);
        }


        /// <summary>
        /// Adds the stationed count from ArmyDic to the count from GetCountInHeroByArmyType for the
        /// same troop Type.
        /// </summary>
        public static int GetCountByArmyType(PlayerData playerData, int type)
        {
            return GetCountInProductionByArmyType(playerData, type) + GetCountInHeroByArmyType(playerData, type);
        }

        /// <summary>
        /// Sums the stationed troops whose table Type matches; ids missing from the troop table are
        /// skipped.
        /// </summary>
        public static int GetCountInProductionByArmyType(PlayerData playerData, int type)
        {
            int count = 0;
            foreach (var item in playerData.ArmyDic)
            {
                ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(item.Key);
                if (armsData != null && armsData.Type == type)
                {
                    count += item.Value.Count;
                }

            }

            return count;
        }


        public static int GetCountInHeroByArmyType(PlayerData playerData, int type)
        {
            int count = 0;
            foreach (var hero in playerData.HeroData)
            {
            }

            return count;
        }

        /// <summary>
        /// hostBuilding is a building type id, compared against each stationed troop's
        /// HostBuilding; ids missing from the table are skipped.
        /// </summary>
        public static int GetArmyCountByHostBuilding(PlayerData playerData, int hostBuilding)
        {
            int count = 0;
            Dictionary<int, ArmyInfo> dic = playerData.ArmyDic;
            foreach (var FirstArmy in dic)
            {
                ArmyInfo info = FirstArmy.Value;
                var FirstData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(FirstArmy.Key);
                if (FirstData != null && FirstData.HostBuilding == hostBuilding)
                {
                    count += info.Count;
                }
            }
            return count;
        }
        public static int GetTotalArmyCountByHostBuilding(PlayerData playerData, int hostBuilding)
        {
            return GetArmyCountByHostBuilding(playerData, hostBuilding) + GetArmyCountInHoroByHostBuilding(playerData, hostBuilding);
        }
        /// <summary>
        /// Sums the counts held by heroes for every troop id trainable in that building type, as
        /// listed by GetCanTrainArmyListFromBuildingTypeId.
        /// </summary>
        public static int GetArmyCountInHoroByHostBuilding(PlayerData playerData, int hostBuilding)
        {
            int count = 0;
            List<int> armys = GetCanTrainArmyListFromBuildingTypeId(hostBuilding);
            foreach (int id in armys)
            {
                count += playerData.GetArmyCountInHeroById(id);
            }
            return count;
        }

        public static int GetTotalArmyCount(PlayerData playerData)
        {
            int total = 0;

            total += playerData.ArmyDic.Sum(c => c.Value.Count);
            return total;
        }

        /// <summary>
        /// A missing ArmyInfo counts as zero stationed troops, and the count held by heroes for the
        /// same id is added.
        /// </summary>
        public static int GetTotalFreeCountById(PlayerData playerData, int Id)
        {
            //空闲数量
            int freeCount = 0;
            var info = playerData.GetArmyInfoByArmsId(Id);
            if (info != null)
            {
                freeCount = info.Count;
            }

            int productCount = playerData.GetArmyCountInHeroById(Id);
            return freeCount + productCount;
        }

        public static int GetTotalFreeCount(PlayerData playerData)
        {
            //空闲数量
            int freeCount = playerData.ArmyDic.Sum(c => c.Value.Count);

            //作战中数量
            int productCount = 0;
            return freeCount + productCount;
        }

        /// <summary>
        /// Each stationed entry contributes RationConsume × Count, looked up by the entry's ArmyId:
        /// 3 per unit for 200 units adds 600. Rows missing from the table add nothing.
        /// </summary>
        public static long GetTotalRationConsume(PlayerData playerData)
        {
            //作战单元消耗，直接作用于玩家
            long countTotal = 0;
            foreach(var info in playerData.ArmyDic.Values)
            {
                ArmsData arms = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(info.ArmyId);
                if (arms == null) continue;
                countTotal += arms.RationConsume * info.Count;
            }
            return countTotal;
        }

        /// <summary>
        /// 获取军队简略图标
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetArmySmallIconByType(int type)
        {
            // Troop types 1 to 4 each map to their own sprite name; any other type falls back to
            // the type-1 sprite.
            string result;
            switch (type)
            {
                case 1:
                    result = "innercircle_sprite_10101";
                    break;
                case 2:
                    result = "innercircle_sprite_10102";
                    break;
                case 3:
                    result = "innercircle_sprite_10103";
                    break;
                case 4:
                    result = "innercircle_sprite_10104";
                    break;
                default:
                    result = "innercircle_sprite_10101";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Applies the percent and flat load effect for troop types 1 to 4. For any other type both
        /// stay 0, and the result is just baseBear rounded.
        /// </summary>
        public static int GetArmLoadBear(PlayerData playerData, int baseBear, int type)
        {
            long fixNum = 0;
            long fixBase = 0;
            switch (type)
            {
                case 1:
                    fixNum = playerData.GetEffectPercentByCalculation((int)EffectType.EtInfantryLoad);
                    fixBase = playerData.GetEffectValueByCalculation((int)EffectType.EtInfantryLoad);
                    break;
                case 2:
                    fixNum = playerData.GetEffectPercentByCalculation((int)EffectType.EtTankLoad);
                    fixBase = playerData.GetEffectValueByCalculation((int)EffectType.EtTankLoad);
                    break;
                case 3:
                    fixNum = playerData.GetEffectPercentByCalculation((int)EffectType.EtMissileLoad);
                    fixBase = playerData.GetEffectValueByCalculation((int)EffectType.EtMissileLoad);
                    break;
                case 4:
                    fixNum = playerData.GetEffectPercentByCalculation((int)EffectType.EtAircraftLoad);
                    fixBase = playerData.GetEffectValueByCalculation((int)EffectType.EtAircraftLoad);
                    break;
                default:
                    break;
            }
            // Example: baseBear 100, fixNum 1500 and fixBase 5 give round(100 × 1.15) + 5 = 120;
            // the percent is in hundredths of a percent.
            return (int)System.Math.Round(baseBear * (1f + fixNum / 10000f)) + (int)fixBase;
        }

        /// <summary>
        /// 负重加成 基数不受兵种影响，都是战斗机的效果
        /// </summary>
        /// <param name="playerData"></param>
        /// <returns></returns>
        public static int GetArmLoadAddValue(PlayerData playerData)
        {
            // Returns only the flat EtLoad effect value, with no percent part and no dependence on
            // troop type.
            return (int)playerData.GetEffectValueByCalculation((int)EffectType.EtLoad);
        }

        /// <summary>
        /// The time is divided by the speed factor instead of being reduced by a percent: 60 with
        /// an effect of 2000 gives round(60 / 1.2) = 50. Types outside 1 to 4 return baseTime
        /// unchanged.
        /// </summary>
        public static int GetTrainTime(PlayerData playerData, int baseTime, int type)
        {
            long fixNum = 0;
            switch (type)
            {
                case 1:
                    fixNum = playerData.GetEffectPercentByCalculation((int)EffectType.EtInfantryTrainTime);
                    break;
                case 2:
                    fixNum = playerData.GetEffectPercentByCalculation((int)EffectType.EtTankTrainTime);
                    break;
                case 3:
                    fixNum = playerData.GetEffectPercentByCalculation((int)EffectType.EtMissileTrainTime);
                    break;
                case 4:
                    fixNum = playerData.GetEffectPercentByCalculation((int)EffectType.EtAircraftTrainTime);
                    break;
                default:
                    break;
            }
            return (int)System.Math.Round(baseTime / (1f + fixNum / 10000f));
        }
        /// <summary>
        /// Divides by the same kind of factor as GetTrainTime but truncates instead of rounding:
        /// 100 with an effect of 3000 gives 76.
        /// </summary>
        public static int GetTrainRes(PlayerData playerData, int baseNum)
        {
            long fixNum = playerData.GetEffectPercentByCalculation((int)EffectType.EtTrainRes);
            return (int)(baseNum / (1f + fixNum / 10000f));
        }

        /// <summary>
        /// 获取下级兵种ArmsId
        /// </summary>
        /// <param name="armsId"></param>
        /// <returns></returns>
        public static int GetMinUpgradeLevelId(int armsId)
        {
            //兵种存在最大和最下等级之分
            int minUpgradeLevelId = -1;
            // Filters the table to rows with the same Type. It returns the first row, in
            // enumeration order, that shares SecondType and has a higher TypeId, or -1 when there
            // is none. The input id must exist.
            GdsArmsData gds = GdsManager.Instance.GetGds<GdsArmsData>();
            ArmsData currentArmsData = gds.GetItemById(armsId);
            List<KeyValuePair<int, ArmsData>> sameList = gds.GetAllItem().Where(o => o.Value.Type == currentArmsData.Type).ToList();
            foreach (var item in sameList)
            {
                // The loop stops at the first higher TypeId, so the result is the lowest such
                // TypeId only if the table enumerates in ascending TypeId order.
                if (item.Value.SecondType == currentArmsData.SecondType && item.Value.TypeId > currentArmsData.TypeId)
                {
                    minUpgradeLevelId = item.Value.Id;
                    return minUpgradeLevelId;
                }
            }
            return minUpgradeLevelId;
        }

        /// <summary>
        /// 检查解雇士兵
        /// </summary>
        /// <returns></returns>
        public static ResultCode CheckDimissedSoldier(PlayerData playerData, ReqArmsDimissed reqDimissedSoldier)
        {
            // Fails when the player holds none of the troop or holds fewer than the requested
            // count; an exact match passes.
            ArmyInfo info = playerData.GetArmyInfoByArmsId(reqDimissedSoldier.ArmsInfo.ArmyId);
            if (info == null || info.Count < reqDimissedSoldier.ArmsInfo.Count)
            {
                return ResultCode.ArmyNotEnough;
            }
            return ResultCode.Success;

        }

        /// <summary>
        /// 解雇士兵
        /// </summary>
        /// <param name="player"></param>
        /// <param name="reqArmsDimissed"></param>
        public static void DismissSoldier(PlayerData player, ReqArmsDimissed reqArmsDimissed)
        {
            // Applies the request as given and does no count check itself; CheckDimissedSoldier
            // covers that.
            ArmyInfo info = reqArmsDimissed.ArmsInfo;
            player.DoSoldierDismiss(info.ArmyId, info.Count);
        }

        /// <summary>
        ///  升级条件
        /// </summary>
        /// <returns></returns>
        public static bool UpgradeCheck(PlayerData playerData, ArmsData armsData)
        {
            // Returns true only if every step passes: a higher troop exists, it is unlocked, a
            // building of the troop's HostBuilding type exists, and that building has no
            // unfinished training queue.
            bool status = false;
            if (armsData == null) return status;
            //是否存在可以升级兵种
            int upgradeArmyId = GetMinUpgradeLevelId(armsData.Id);
            if (upgradeArmyId == -1)
            {
                return status;
            }

            //解锁限制
            bool unlockStatu = CheckUnlock(playerData, upgradeArmyId);
            if (!unlockStatu)
            {
                //未达到解锁等级 不可以升级
                return status;
            }

            //检查是否存在军营等建筑
            BuildingInfo buildingInfo = playerData.GetBuildingInfoByTypeId(armsData.HostBuilding);
            if (buildingInfo == null)
            {
                //未找对应的建筑 无法升级     
                return status;
            }

            //检查升级队列是否存在
            bool workStatus = CheckUpgradeArmyQueue(playerData, buildingInfo.BuildingId);
            if (!workStatus)
            {
                //当前正在升级队列 不能升级
                return status;
            }

            status = true;
            return status;

        }

        /// <summary>
        /// Walks the same-Type rows and keeps the highest unlocked row with the same SecondType,
        /// returning 0 when nothing qualifies, unlike the -1 of GetMinUpgradeLevelId.
        /// </summary>
        public static int GetMaxUpgradeLevelId(PlayerData playerData, int currentId)
        {
            //兵种存在最大和最下等级之分
            int maxUpgradeLevelId = 0;
            GdsArmsData gds = GdsManager.Instance.GetGds<GdsArmsData>();
            Dictionary<int, ArmsData> allGdsArmy = gds.GetAllItem();
            ArmsData currentArmyData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(currentId);
            int typeId = currentArmyData.TypeId;
            var canUpgradeData = from p in allGdsArmy
                                 where p.Value.Type == currentArmyData.Type
                                 select p;
            List<KeyValuePair<int, ArmsData>> allDatas = canUpgradeData.ToList();
            for (int i = 0; i < allDatas.Count; i++)
            {
                // The threshold typeId rises as matches are found, so the result depends on
                // enumeration order: from TypeId 1, unlocked rows seen as 3 then 2 keep 3 and skip
                // 2.
                if (allDatas[i].Value.TypeId > typeId)
                {
                    if (allDatas[i].Value.SecondType == currentArmyData.SecondType)
                    {
                        if (CheckUnlock(playerData, allDatas[i].Value.Id))
                        {
                            typeId = allDatas[i].Value.TypeId;
                            maxUpgradeLevelId = allDatas[i].Value.Id;
                        }
                    }
                }
            }
            return maxUpgradeLevelId;

        }

        /// <summary>
        /// 空资源填补
        /// </summary>
        /// <param name="list"></param>
        public static void AddEmptyResource(List<List<int>> list)
        {
            // Pads the caller's list in place to four entries by appending [type, 0] pairs for
            // types 2, 3 and 4: [[1,100]] becomes [[1,100],[2,0],[3,0],[4,0]]. Lists with zero or
            // more than three entries are left unchanged.
            switch (list.Count)
            {
                case 1:
                    list.Add(new List<int>() { 2, 0 });
                    list.Add(new List<int>() { 3, 0 });
                    list.Add(new List<int>() { 4, 0 });
                    break;
                case 2:
                    list.Add(new List<int>() { 3, 0 });
                    list.Add(new List<int>() { 4, 0 });
                    break;
                case 3:
                    list.Add(new List<int>() { 4, 0 });
                    break;
                case 4:

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 为了实现英雄碾压力的综合战力计算
        /// </summary>
        /// <param name="monsterId"></param>
        /// <returns></returns>
        public static int GetMonsterPower(int monsterId)
        {
            // Returns 0 for an unknown field id. The enemy set must exist, since it is not
            // null-checked. The loop runs up to the shortest of ArmyQuantity, HeroId and
            // ArmyTypeId, and skips slots whose troop or hero row is missing.
            int power = 0;
            EnemyField Field = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(monsterId);
            if (Field == null)
            {
                return power;
            }
            EnemySet Set = GdsManager.Instance.GetGds<GdsEnemySet>().GetItemById(Field.EnemySet);
            for (int i = 0; i < Set.ArmyQuantity.Count; i++)
            {
                if (i >= Set.HeroId.Count)
                {
                    break;
                }
                if (i >= Set.ArmyTypeId.Count)
                {
                    break;
                }
                ArmsData arms = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(Set.ArmyTypeId[i]);
                HeroList hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(Set.HeroId[i]);
                if (arms == null)
                {
                    continue;
                }
                if (hero == null)
                {
                    continue;
                }
                // Each slot adds troop Power × quantity plus the hero's BasePower, truncated to
                // int: Power 5, 100 units and BasePower 200 add 700.
                power += (int)(arms.Power * Set.ArmyQuantity[i] + hero.BasePower);
            }

            return power;
        }
    }
}
