/*
 * Computes, checks and applies the costs and queue state for building traps on a client-side
 * PlayerData, plus a small worker-count helper. CheckCreateCondition returns the result code for a
 * create request, and CreateTrap itself runs none of those checks: it deducts items and resources
 * through SubAllCreateTrapCost, then either grants the traps at once or records a TrapQueueInfo.
 * Trap rows come from GdsTrap, and their cost and unlock strings are parsed by
 * FunUtil.GetIntListFromString into [id, amount] pairs, with amounts multiplied by the trap count.
 * Queue records are later looked up by id for cancel and speed-up, which write progress back
 * through UpdateTrapQueueInfo. WorkerManager derives free workers from total capacity minus
 * building and chest-opening workers.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    /// <summary>
    /// Holds no state of its own; every method reads config through GdsManager and reads or changes
    /// only the PlayerData passed in.
    /// </summary>
    public static class TrapManager
    {
        #region 设计的理想状态 快速制造

        // 消耗与数量相关的为三种,物品，资源，货币 消耗加成
        // 花费货币生产

        public static long GetCostGold(PlayerData playerData, int trapId, int count)
        {
            int consumeTime = 0;
            long resGold = 0;

            // Option type 1 selects the production branch, so the price covers both the missing
            // resources and the bonus-adjusted build time for the whole batch.
            var cost = ConvetResAndTimeToGold(playerData, trapId, count, 1, out consumeTime, out resGold);

            return cost;
        }

        /// <summary>
        /// resGold receives only the gold that pays for missing resources; the return value adds
        /// the time price on top of it.
        /// </summary>
        public static long GetCostGold(PlayerData playerData, int trapId, int count, out long resGold)
        {
            int consumeTime = 0;
            resGold = 0;

            var cost = ConvetResAndTimeToGold(playerData, trapId, count, 1, out consumeTime, out resGold);

            return cost;
        }


        /// <summary>
        /// With optionType 2 the time stays 0 and the exchange type stays ExchangeNouse; with any
        /// other value except 1 the record list stays null, so only the time term is added.
        /// </summary>
        private static long ConvetResAndTimeToGold(PlayerData playerData, int trapId, int count, int optionType,
            out int timeConsume, out long resGold)
        {
            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapId);
            List<List<int>> needCostRecords = null;
            timeConsume = 0;
            ExchangeType exchangeType = ExchangeType.ExchangeNouse;
            if (optionType == 1) //生产
            {
                needCostRecords = FunUtil.GetIntListFromString(trap.ResourcesCost);
                // Time is computed on the whole batch (per-trap requirement × count) before the
                // bonus divisor, so rounding happens once for the batch.
                timeConsume = GetCreateTrapTime(playerData, trap.TrapTimeRequirement*count, trap.TrapType);
                exchangeType = ExchangeType.ExchangeCreatetrapTime;
            }
            if (optionType == 2) //研究
            {
                needCostRecords = FunUtil.GetIntListFromString(trap.ResourcesCost);
            }
            long cost = 0;
            if (needCostRecords != null)
            {
                foreach (List<int> temp in needCostRecords)
                {
                    int resCgfId = temp[0];
                    // Each record is [resource type id, per-trap amount]; e.g. [r, 50] with count
                    // 4 needs 200.
                    int resNumCost = temp[1]*count;
                    long resNum = playerData.GetAllResourceByResourceType((ResourceType) resCgfId);
                    // Holding 120 against a need of 200 gives a shortfall of 80, and only those 80
                    // units are priced in gold; zero or negative means the player has enough, and
                    // that row adds nothing.
                    int agCost = (int) (resNumCost - resNum);
                    if (agCost > 0)
                    {
                        cost += playerData.ResourceExchangeToGoldByType((ResourceType) resCgfId, agCost);
                    }
                }
            }
            // Captured before the time price is added, so resGold is the resource-only share.
            resGold = cost;
            cost += playerData.TimeExchangeToGold(exchangeType, timeConsume);
            return cost;
        }

        #endregion

        #region 消耗相关

        public static void CreateTrap(PlayerData playerData, ReqCreateTrap reqCreateTrap)
        {
            //结束掉该建筑原有队列
            TrapQueueInfo queueInfo = playerData.GetTrapQueueFromBuildingUid(reqCreateTrap.HostBuildingUid);
            // Any queue already attached to the host building is passed to FinishQueueInfo before
            // the new request is applied.
            if (queueInfo != null)
            {
                playerData.FinishQueueInfo(queueInfo);
            }

            // Instant: items, resources and gold are all deducted, the traps go straight into the
            // player's stock, and GainTrapFeedBack is posted with the request's TrapInfo.
            if (reqCreateTrap.IsInstant)
            {
                //扣除所有消耗
                SubAllCreateTrapCost(playerData, reqCreateTrap.TrapInfo.TrapId, reqCreateTrap.TrapInfo.Count, true);

                //得到建造好的陷阱
                playerData.AddTrap(reqCreateTrap.TrapInfo.TrapId, reqCreateTrap.TrapInfo.Count);

                FunUtil.SafePostEvent(EventHelper.GainTrapFeedBack, reqCreateTrap.TrapInfo);
            }
            else
            {
                // 建造任务队列
                TrapQueueInfo newQueueInfo = new TrapQueueInfo();
                //加入队列id
                newQueueInfo.Id = reqCreateTrap.SimulateId;
                newQueueInfo.TrapId = reqCreateTrap.TrapInfo.TrapId;
                newQueueInfo.TotalCount = reqCreateTrap.TrapInfo.Count;
                // LeftCount starts equal to TotalCount; SpeedQueue lowers it as traps finish
                // early.
                newQueueInfo.LeftCount = newQueueInfo.TotalCount;
                //加入陷阱类型
                Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(newQueueInfo.TrapId);
                newQueueInfo.TrapType = trap.TrapType;

                // 建造建筑的UID
                newQueueInfo.HostBuildingUid = reqCreateTrap.HostBuildingUid;
                // 队列是在什么时候进行的
                newQueueInfo.UpdateTime = playerData.UpdateTime;

                // 扣除所有消耗
                SubAllCreateTrapCost(playerData, reqCreateTrap.TrapInfo.TrapId, reqCreateTrap.TrapInfo.Count, false);

                //单物品生产时间
                newQueueInfo.SingleTime = GetCreateTrapTime(playerData, trap.TrapTimeRequirement, newQueueInfo.TrapType) * 1000;

                // MarkTime takes the same UpdateTime as the queue's UpdateTime; PassTime starts at
                // zero and SpeedQueue later raises it.
                newQueueInfo.MarkTime = playerData.UpdateTime;
                newQueueInfo.PassTime = 0;

                // TotalTime is computed from the batch rather than as SingleTime × count, so the
                // two can differ: requirement 7, count 3, bonus 2500 gives SingleTime round(5.6) =
                // 6 (18 for three), but TotalTime round(21 / 1.25) = round(16.8) = 17, stored as
                // 17000.
                int trapTime = trap.TrapTimeRequirement*newQueueInfo.TotalCount;
                // 总时长
                newQueueInfo.TotalTime = 1000*GetCreateTrapTime(playerData, trapTime, newQueueInfo.TrapType);

                // 更新记录的陷阱队列
                playerData.UpdateTrapQueueInfo(newQueueInfo);
            }
        }

        /// <summary>
        /// Divides the base time by (1 + bonus / 10000), so the EtTrapTrainTime effect is read in
        /// ten-thousandths: 2500 gives a divisor of 1.25, and 100 becomes 80. Math.Round rounds an
        /// exact .5 to the even neighbour, so 2.5 becomes 2.
        /// </summary>
        public static int GetCreateTrapTime(PlayerData playerData, int baseTime, int type)
        {
            long percent = playerData.GetEffectPercentByCalculation((int) EffectType.EtTrapTrainTime);
            return (int) Math.Round(baseTime/(1f + percent/10000f));
        }

        /// <summary>
        /// Same divisor as the time, but for EtTrapTrainRes, and the cast truncates instead of
        /// rounding: base 100 with bonus 3000 gives 100 / 1.3 = 76.9, returned as 76.
        /// </summary>
        public static int GetCreateTrapRes(PlayerData playerData, int baseNum)
        {
            long percent = playerData.GetEffectPercentByCalculation((int) EffectType.EtTrapTrainRes);
            return (int) (baseNum/(1f + percent/10000f));
        }

        public static List<int> GetCanCreateTrapListFromBuildingTypeId(int buildingTypeId)
        {
            // 所有可制造的陷阱
            List<int> trapId = new List<int>();

            // Builds a new list on each call, holding the id of every trap row in the GdsTrap
            // table.
            Dictionary<int, Trap> allTrap = GdsManager.Instance.GetGds<GdsTrap>().GetAllItem();

            foreach (Trap trap in allTrap.Values)
            {
                trapId.Add(trap.TrapId);
            }

            return trapId;
        }

        // 扣除所有的消耗
        private static void SubAllCreateTrapCost(PlayerData playerData, int trapId, int count, bool isInstant)
        {
            // Items are deducted first, then resources, and gold only for instant builds.
            SubItemCost(playerData, trapId, count);
            SubResourceAndGoldCost(playerData, trapId, count, isInstant);
        }

        // 道具只有一种用法，消耗
        private static void SubItemCost(PlayerData playerData, int trapId, int count)
        {
            //扣除道具消耗
            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapId);
            // ItemCost parses to [item config id, per-trap count] pairs; the amounts are not
            // compared with holdings here, as that comparison happens in CheckItemCost.
            List<List<int>> costRecord = FunUtil.GetIntListFromString(trap.ItemCost);

            foreach (List<int> record in costRecord)
            {
                int itemCfgId = record[0];
                int needCostItemNum = record[1]*count;
                playerData.CostItem(itemCfgId, needCostItemNum);
            }
        }


        private static void SubResourceAndGoldCost(PlayerData playerData, int trapId, int count, bool isInstant)
        {
            // When a resource falls short, the shortfall is priced in gold and the player's whole
            // holding of it is spent; otherwise exactly the needed amount is spent. For example,
            // needing 200 while holding 120 prices 80 in gold and deducts 120.
            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapId);
            List<List<int>> costRecords = FunUtil.GetIntListFromString(trap.ResourcesCost);
            long cost = 0;
            foreach (List<int> temp in costRecords)
            {
                int resCgfId = temp[0];
                int resNumCost = temp[1]*count;
                long resNum = playerData.GetAllResourceByResourceType((ResourceType) resCgfId);
                // Same shortfall rule as CheckGold, so a request that passed that check is charged
                // the same resource gold here.
                int agCost = (int) (resNumCost - resNum);
                if (agCost > 0)
                {
                    //计算所需要缺少资源 需要花多少元宝
                    cost += playerData.ResourceExchangeToGoldByType((ResourceType) resCgfId, agCost);
                    //扣除所有资源
                    playerData.CostResource((ResourceType) resCgfId, (int) resNum);
                }
                else
                {
                    //扣除资源
                    playerData.CostResource((ResourceType) resCgfId, resNumCost);
                }
            }

            // On the non-instant path, CheckCreateCondition requires every resource in full, and
            // the gold accumulated above is never charged.
            if (!isInstant)
            {
                //非即时完成无需扣除元宝
                return;
            }
            // Instant time is priced on the raw TrapTimeRequirement × count, without the
            // EtTrapCastTime bonus. CheckGold prices it with the same ExchangeCreatetrapTime
            // type, so the check matches the charge.
            cost += playerData.TimeExchangeToGold(ExchangeType.ExchangeCreatetrapTime,
                trap.TrapTimeRequirement*count);

            // Resource-shortfall gold and the time price are charged together in one CostCodPoint
            // call.
            playerData.CostCodPoint(cost);
        }

        #endregion

        #region 能否制造条件限制

        /// <summary>
        /// Returns the first failing check, in this fixed order: unlock, per-request count,
        /// building capacity, items, then gold or resources. Both capacity failures map to
        /// TrainqueueCapcityOverflow, so the result code alone doesn't tell them apart.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckCreateCondition(PlayerData playerData, ReqCreateTrap reqCreateTrap)
        {
            // 检查解锁
            if (!CheckUnlock(playerData, reqCreateTrap.TrapInfo.TrapId))
            {
                return CmdWrapper.Types.ResultCode.TrapLocked;
            }

            //已有队列建筑是否可以执行
            if (!CheckTrapQueueCapcity(playerData, reqCreateTrap.HostBuildingUid, reqCreateTrap.TrapInfo.Count,
                reqCreateTrap.TrapInfo.TrapId))
            {
                return CmdWrapper.Types.ResultCode.TrainqueueCapcityOverflow;
            }

            //所有建筑是否可以执行.
            if (!CheckTrapQueueCapcityBuilding(playerData, reqCreateTrap.HostBuildingUid, reqCreateTrap.TrapInfo.Count))
            {
                return CmdWrapper.Types.ResultCode.TrainqueueCapcityOverflow;
            }

            //检查物品限制，陷阱的道具只有一种用处，消耗
            if (!CheckItemCost(playerData, reqCreateTrap.TrapInfo.TrapId, reqCreateTrap.TrapInfo.Count))
            {
                return CmdWrapper.Types.ResultCode.ItemNotEnough;
            }

            // Instant requests skip the resource check, because CheckGold prices any resource
            // shortfall in gold instead.
            if (reqCreateTrap.IsInstant)
            {
                //检查即时完成消耗元宝
                if (!CheckGold(playerData, reqCreateTrap))
                {
                    return CmdWrapper.Types.ResultCode.GameCoinNotEnouth;
                }
            }
            else
            {
                //检查消耗资源
                if (!CheckResourceCost(playerData, reqCreateTrap.TrapInfo.TrapId, reqCreateTrap.TrapInfo.Count))
                {
                    return CmdWrapper.Types.ResultCode.ResourceNotEnough;
                }
            }

            return CmdWrapper.Types.ResultCode.Success;
        }

        // 检查陷阱是否解锁
        public static bool CheckUnlock(PlayerData playerData, int trapId)
        {
            // UnlockRequirement parses to [building type id, level] pairs. Every pair must be met
            // by the highest level the player has for that building type, and an empty list counts
            // as unlocked.
            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapId);
            List<List<int>> needLevelCfgRecord = FunUtil.GetIntListFromString(trap.UnlockRequirement);

            foreach (List<int> iter in needLevelCfgRecord)
            {
                int buildingTypeId = iter[0];
                int buildingLevel = iter[1];
                int maxLevel = playerData.GetBuildingMaxLevelFromTypeId(buildingTypeId);
                if (maxLevel < buildingLevel)
                {
                    return false;
                }
            }

            return true;
        }

        public static bool CheckUnlock(PlayerData playerData, int trapId, out int buildType, out int level)
        {
            // Same test as the two-argument overload, but it reports the first unmet pair; both
            // outputs stay -1 when the trap is unlocked.
            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapId);
            List<List<int>> needLevelCfgRecord = FunUtil.GetIntListFromString(trap.UnlockRequirement);

            buildType = -1;
            level = -1;

            foreach (List<int> iter in needLevelCfgRecord)
            {
                int buildingTypeId = iter[0];
                int buildingLevel = iter[1];
                int maxLevel = playerData.GetBuildingMaxLevelFromTypeId(buildingTypeId);
                if (maxLevel < buildingLevel)
                {
                    buildType = buildingTypeId;
                    level = buildingLevel;
                    return false;
                }
            }

            return true;
        }

        private static bool CheckItemCost(PlayerData playerData, int trapId, int count)
        {
            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapId);
            // Uses the same per-trap × count amounts that SubItemCost later deducts; an amount
            // equal to the player's holding passes.
            List<List<int>> costRecord = FunUtil.GetIntListFromString(trap.ItemCost);

            foreach (List<int> record in costRecord)
            {
                int itemCfgId = record[0];
                int needCostItemNum = record[1]*count;
                int ownNum = playerData.GetItemNumByCgfId(itemCfgId);
                if (ownNum < needCostItemNum)
                {
                    return false;
                }
            }

            return true;
        }

        private static bool CheckGold(PlayerData playerData, ReqCreateTrap reqCreateTrap)
        {
            // 获得所需要的加速花费的代币
            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(reqCreateTrap.TrapInfo.TrapId);
            // Prices an instant build the same way SubResourceAndGoldCost charges it, adding each
            // resource's shortfall in gold to the unboosted batch time.
            List<List<int>> needCostRecords = FunUtil.GetIntListFromString(trap.ResourcesCost);
            long cost = 0;

            foreach (List<int> temp in needCostRecords)
            {
                int resCgfId = temp[0];

                int resNumCost = temp[1]*reqCreateTrap.TrapInfo.Count;
                long resNum = playerData.GetAllResourceByResourceType((ResourceType) resCgfId);

                int agCost = (int) (resNumCost - resNum);

                if (agCost > 0)
                {
                    cost += playerData.ResourceExchangeToGoldByType((ResourceType) resCgfId, agCost);
                }
            }

            cost += playerData.TimeExchangeToGold(ExchangeType.ExchangeCreatetrapTime,
                trap.TrapTimeRequirement*reqCreateTrap.TrapInfo.Count);

            // A price exactly equal to the CODPoint balance passes.
            if (cost <= playerData.CODPoint)
            {
                return true;
            }

            return false;
        }

        private static bool CheckResourceCost(PlayerData playerData, int trapId, int count)
        {
            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapId);

            // Every resource must be held in full; this path has no gold substitution.
            List<List<int>> costRecords = FunUtil.GetIntListFromString(trap.ResourcesCost);

            foreach (List<int> temp in costRecords)
            {
                int resCgfId = temp[0];

                int resNumCost = temp[1]*count;
                long resNum = playerData.GetAllResourceByResourceType((ResourceType) resCgfId);
                if (resNum < resNumCost)
                {
                    return false;
                }
            }

            return true;
        }


        // 检查队列
        public static bool CheckTrapQueueCapcity(PlayerData playerData, long hostBuildingUid, int count, int trapId)
        {
            // Per-request limit for the host building: a count above GetCanCreateTrapMaxNum fails,
            // and an equal count passes.
            int canCreateCount = GetCanCreateTrapMaxNum(playerData, hostBuildingUid);
            return count > canCreateCount ? false : true;
        }

        public static bool CheckTrapQueueCapcityBuilding(PlayerData playerData, long hostBuildingUid, int count)
        {
            // Adds the request to GetCurrTrapCount(0) and compares the sum with the host
            // building's capacity; e.g. 40 held plus 15 requested is 55, which fails against a
            // capacity of 50.
            int currentCapcity = count + playerData.GetCurrTrapCount(0);
            int totalCapcity = GetCanCreateTrapMaxNumBuilding(playerData, hostBuildingUid);

            return currentCapcity > totalCapcity ? false : true;
        }

        public static int GetCanCreateTrapMaxNum(PlayerData playerData, long hostBuildingUid)
        {
            BuildingInfo buildingInfo = playerData.GetBuildingInfoById(hostBuildingUid); // 建筑配置
            // The base count is the building's EtTrainCount value plus its own EtTrapTrainCount
            // value for its type and level. The player's EtTrapTrainCount percent then scales it,
            // and the flat value is added: 20 + 5 = 25 with percent 2000 and flat 3 gives round(25
            // × 1.2) + 3 = 33.
            int maxNum = BuildingManager.GetBuildingBasicEffectValue(playerData, EffectType.EtTrainCount,
                buildingInfo.TypeId, buildingInfo.Level);
            // 建筑配置
            long effectPercent = 0;
            long effectValue = 0;
            //增益叠加
            EffectType effectType = EffectType.EtTrapTrainCount;
            effectPercent = playerData.GetEffectPercentByCalculation((int) effectType);
            effectValue = playerData.GetEffectValueByCalculation((int) effectType);

            maxNum += BuildingManager.GetBuildingBasicEffectValue(playerData, effectType, buildingInfo.TypeId,
                buildingInfo.Level);

            return (int) Math.Round(maxNum*(1f + effectPercent/10000f)) + (int) effectValue;
        }

        public static int GetCanCreateTrapMaxNumBuilding(PlayerData playerData, long hostBuildingUid)
        {
            BuildingInfo buildingInfo = playerData.GetBuildingInfoById(hostBuildingUid); // 建筑配置
            EffectType effectType = EffectType.EtTrapcapacityNum;

            // Capacity is only the building-level EtTrapcapacityNum value for the building's type
            // and level; no player-wide percent or flat effect is applied.
            int maxNum = BuildingManager.GetBuildingBasicEffectValue(playerData, effectType, buildingInfo.TypeId,
                buildingInfo.Level);

            return maxNum;
        }

        // 缺少资源的消耗
        public static Dictionary<ResourceType, long> GetNotEnoughResourceDic(PlayerData playerData, int trapId,
            int count)
        {
            // Maps each resource type the player is short of to the missing amount. Types held in
            // full are left out, so an empty dictionary means resources are enough. Dictionary.Add
            // throws if the cost string lists one type twice and both rows fall short.
            Dictionary<ResourceType, long> result = new Dictionary<ResourceType, long>();

            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapId);
            List<List<int>> costRecords = FunUtil.GetIntListFromString(trap.ResourcesCost);

            foreach (List<int> temp in costRecords)
            {
                int resCgfId = temp[0];
                int resNumCost = temp[1]*count;
                long resNum = playerData.GetAllResourceByResourceType((ResourceType) resCgfId);
                if (resNum < resNumCost)
                {
                    result.Add((ResourceType) resCgfId, resNumCost - resNum);
                }
            }

            return result;
        }

        #endregion

        #region 取消队列

        public static void CancelCreateTrapQueue(PlayerData playerData,
            NotifyTrapQueueCancel notifyTrapQueueCancel)
        {
            TrapQueueInfo queueInfo = playerData.GetTrapQueueFromQueueId(notifyTrapQueueCancel.QueueId);

            // Unknown queue ids are ignored here; CheckCancelQueueCondition reports them as
            // ResultPlayerError.
            if (queueInfo != null)
            {
                playerData.CancelTrapCreateQueue(notifyTrapQueueCancel.QueueId);
            }
        }

        public static CmdWrapper.Types.ResultCode CheckCancelQueueCondition(PlayerData playerData,
            NotifyTrapQueueCancel notifyTrapQueueCancel)
        {
            if (playerData.GetTrapQueueFromQueueId(notifyTrapQueueCancel.QueueId) == null)
            {
                return CmdWrapper.Types.ResultCode.ResultPlayerError;
            }

            return CmdWrapper.Types.ResultCode.Success;
        }

        #endregion

        #region 队列加速

        public static void SpeedQueue(PlayerData playerData, NotifyTrapQueueSpeedUp nqueue)
        {
            TrapQueueInfo queueInfo = playerData.GetTrapQueueFromQueueId(nqueue.QueueId);

            // The feedback carries the queue's TotalCount, not the count still left.
            TrapInfo trapInfo = new TrapInfo
            {
                TrapId = queueInfo.TrapId,
                Count = queueInfo.TotalCount
            };

            // Free or currency speed-ups finish the queue outright: PassTime jumps to TotalTime,
            // and all remaining traps are granted before LeftCount is zeroed.
            if (nqueue.IsFree == 1 || nqueue.IsUseCurrency == 1)
            {
                // 带走所有制造队列
                queueInfo.PassTime = queueInfo.TotalTime;
                playerData.AddTrap(queueInfo.TrapId, queueInfo.LeftCount);

                FunUtil.SafePostEvent(EventHelper.GainTrapFeedBack, trapInfo);

                queueInfo.LeftCount = 0;
            }
            else
            {
                ProtoItem item = playerData.GetProtoItemByUId(nqueue.ItemId);
                Item itemCfg = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);

                // Behavior is a string parsed by name into ItemBehavior; Enum.Parse throws if it
                // matches no member.
                if ((ItemBehavior)Enum.Parse(typeof(ItemBehavior), itemCfg.Behavior) == ItemBehavior.SpeedItem)
                {
                    if (itemCfg.Param1 == 1 || itemCfg.Param1 == 9)
                    {
                        //加速建造中or治疗中
                        if (itemCfg.Param2 == 1) //加速制造陷阱时间
                        {
                            // Turns the item's time into whole traps: Param3 × 1000 × Num divided
                            // by SingleTime, rounded down. For example, Param3 60 and Num 2 give
                            // 120000 / 45000 = 2.67, so 2 traps.
                            int productCostNum =
                                (int) Math.Floor(itemCfg.Param3*1*1000*nqueue.Num*1f/queueInfo.SingleTime);

                            // Capped at LeftCount so extra item time cannot push the count below
                            // zero; hitting the cap is what posts the completion feedback.
                            if (productCostNum > queueInfo.LeftCount)
                            {
                                // 超出所需的建造量
                                productCostNum = queueInfo.LeftCount;

                                // 所有陷阱制造完成，提示
                                FunUtil.SafePostEvent(EventHelper.GainTrapFeedBack, trapInfo);
                            }

                            // PassTime is rebuilt from the time elapsed since StartTime plus the
                            // item's time, rather than added to the previous PassTime.
                            int passTimeTmp = (int) (playerData.UpdateTime - queueInfo.StartTime);
                            passTimeTmp += itemCfg.Param3*1000*nqueue.Num;
                            queueInfo.PassTime = passTimeTmp;
                            queueInfo.LeftCount = queueInfo.LeftCount - productCostNum;
                        }
                    }
                }
            }

            // Every branch writes the queue back, including item speed-ups whose behavior or
            // parameters matched nothing.
            playerData.UpdateTrapQueueInfo(queueInfo);
        }

        #endregion
    }

    public static class WorkerManager
    {
        // 客户端测
        public static int GetTotalWorkerNum(PlayerData playerData)
        {
            //人口数量
            return playerData.WorkerCapacity;
        }

        /// <summary>
        /// Clamped at zero: capacity 10 with 7 building workers and 5 chest workers gives max(-2,
        /// 0) = 0.
        /// </summary>
        public static int GetFreeWorkerNum(PlayerData playerData)
        {
            //空闲人口 = 总人口-已分配建筑的人口-开启宝箱的人口
            return Math.Max(GetTotalWorkerNum(playerData) - GetBuildingWorker(playerData) -
                            GetChestOpeningWorker(playerData), 0);
        }

        //开启宝箱的人口
        public static int GetChestOpeningWorker(PlayerData playerData)
        {
            int chestWorkerNum = 0;
            //获取玩家宝箱info
            //获取宝箱配置
            //累加开启中宝箱配置的workers
            foreach (KeyValuePair<long, PlayerChestInfo> iter in playerData.ChestInfos)
            {
                // Only chests in the loading status use workers; chests whose id has no config row
                // are skipped.
                if (iter.Value.ChestStatus != (int) View.Building.ChestStatus.ChestStatusLoading)
                {
                    continue;
                }
                UFramework.Chest chestCfg = GdsManager.Instance.GetGds<GdsChest>().GetItemById(iter.Value.ChestId);
                if (chestCfg == null)
                {
                    continue;
                }
                chestWorkerNum += chestCfg.Worker; //宝箱消耗人口
            }
            return chestWorkerNum;
        }

        public static int GetBuildingWorker(PlayerData playerData)
        {
            int count = 0;
            // Sums WorkerNum over every building in BuildingDic, whatever its state.
            foreach (KeyValuePair<long, BuildingInfo> iter in playerData.BuildingDic)
            {
                count += iter.Value.WorkerNum;
            }
            return count;
        }

        // 建筑员工
        public static Google.Protobuf.Collections.MapField<long, int> TmpWorkDispatchMap =
            new Google.Protobuf.Collections.MapField<long, int>();
    }
}
