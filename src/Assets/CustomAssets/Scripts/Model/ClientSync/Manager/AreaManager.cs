/*
 * Checks and applies area unlocks for a PlayerData, using configuration tables read through
 * GdsManager. An unlock request is checked by CheckUnlockAreaConditions, paid for by SubAllCost,
 * and applied by UnlockArea, either at once or as a timed UnlockingAreaInfo. A timed unlock can
 * later be shortened by CheckUnlockingAreaSpeedUp followed by SpeedUpUnlockingArea. Gates and
 * costs come from the AreaCount row whose id is one more than the player's current area count, not
 * from the area id, so every helper reads the same row while that count holds. Cost strings are
 * parsed on each call as "id;num" pairs joined by '|'.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public static class AreaManager
    {
        /// <summary>
        /// Runs the gates in order and returns BuildingLimitError at the first one that fails, so
        /// callers learn only pass or fail, not which gate failed. Item costs are checked for both
        /// paths. Instant unlocks skip the resource check and instead need gold covering the
        /// resource shortfall plus the full unlock time.
        /// </summary>
        public static ResultCode CheckUnlockAreaConditions(PlayerData player, NotifyUnlockArea notifyUnlockArea)
        {
            // An area that is already unlocked or already in progress is rejected, so the same
            // area cannot be paid for twice.
            if (IsAreaUnlocked(player, notifyUnlockArea.AreaId) || IsAreaUnlocking(player, notifyUnlockArea.AreaId))
            {
                return ResultCode.BuildingLimitError;
            }

            if (!IsUnlockAreaVaild(player, notifyUnlockArea.AreaId))
            {
                return ResultCode.BuildingLimitError;
            }

            if (!CheckUnlockAreaMaxCount(player))
            {
                return ResultCode.BuildingLimitError;
            }

            if (!CheckUnlockItemEnough(player))
            {
                return ResultCode.BuildingLimitError;
            }

            // Instant returns here because missing resources are bought with gold in
            // CheckGoldEnough; CheckResourceEnough would otherwise reject a player who can pay the
            // shortfall in gold.
            if (notifyUnlockArea.IsInstantUnlock)
            {
                if (!CheckGoldEnough(player))
                {
                    return ResultCode.BuildingLimitError;
                }
                else
                {
                    return ResultCode.Success;
                }
            }
            if (!CheckResourceEnough(player))
            {
                return ResultCode.BuildingLimitError;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// All three conditions must hold. Requiring the area to be in progress also guarantees
        /// that the UnlockingAreaDic lookup in CheckSpeedupItemAndGoldEnoungh finds its key.
        /// </summary>
        public static ResultCode CheckUnlockingAreaSpeedUp(PlayerData player, NotifyUnlockAreaSpeedup notifyUnlockAreaSpeedup)
        {
            if (IsAreaUnlocked(player, notifyUnlockAreaSpeedup.UnlockAreaId))
            {
                return ResultCode.BuildingLimitError;
            }

            if (!IsAreaUnlocking(player, notifyUnlockAreaSpeedup.UnlockAreaId))
            {
                return ResultCode.BuildingLimitError;
            }

            if (!CheckSpeedupItemAndGoldEnoungh(player, notifyUnlockAreaSpeedup.UnlockAreaId, notifyUnlockAreaSpeedup.CostType, notifyUnlockAreaSpeedup.ItemId, notifyUnlockAreaSpeedup.Num))
            {
                return ResultCode.BuildingLimitError;
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException when unlockAreaId is not in progress,
        /// so IsAreaUnlocking must be checked first, as CheckUnlockingAreaSpeedUp does. itemUid
        /// finds one player item, whose config is then looked up by its ItemId. Any cost type other
        /// than item or gold fails.
        /// </summary>
        private static bool CheckSpeedupItemAndGoldEnoungh(PlayerData player, int unlockAreaId, NotifyUnlockAreaSpeedup.Types.CostType costType, long itemUid,int num)
        {
            UnlockingAreaInfo unlockingAreaInfo = player.UnlockingAreaDic[unlockAreaId];
            switch (costType)
            {
                case NotifyUnlockAreaSpeedup.Types.CostType.TypeItem:
                    // Zero or negative counts are rejected before the item lookup, so a request
                    // cannot pass while spending nothing.
                    if (num <= 0)
                    {
                        return false;
                    }
                    ProtoItem item = player.GetProtoItemByUId(itemUid);
                    if (item.Count < num)
                    {
                        return false;
                    }
                    UFramework.Item itemCfg= GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                    string behavior= itemCfg.Behavior;
                    // Only items whose config Behavior equals the SpeedItem enum name qualify, and
                    // their Param1 must select building or all speed-ups; SpeedUpUnlockingArea
                    // repeats both checks.
                    if (behavior != ItemBehavior.SpeedItem.ToString())
                    {
                        return false;
                    }
                    SpeedItemType speedItemType = (SpeedItemType)itemCfg.Param1;
                    if (speedItemType != SpeedItemType.Building && speedItemType != SpeedItemType.All)
                    {
                        return false;
                    }
                    break;
                case NotifyUnlockAreaSpeedup.Types.CostType.TypeGold:
                    // Remaining time is EndTime minus the player's UpdateTime, divided by
                    // NumType.ThousandInt to get the unit TimeExchangeToGold takes. The long
                    // division drops the remainder, so a partial unit is not priced.
                    // SpeedUpUnlockingArea charges with the same formula, so the checked cost and
                    // the charged cost match.
                    long restTime = unlockingAreaInfo.EndTime - player.UpdateTime;
                    int cost = player.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, (int)(restTime / NumType.ThousandInt));
                    if (player.CODPoint < cost)
                    {
                        return false;
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        public static bool IsAreaUnlocked(PlayerData player, int areaId)
        {
            return player.HasUnlockArea(areaId);
        }

        public static bool IsAreaUnlocking(PlayerData player, int areaId)
        {
            return player.HasUnlockingArea(areaId);
        }

        /// <summary>
        /// Prerequisites must be fully unlocked; an area that is still unlocking does not satisfy
        /// them. An id missing from the AreaUnlcok table is invalid, and an empty ReqAreaId list
        /// means there are no prerequisites.
        /// </summary>
        public static bool IsUnlockAreaVaild(PlayerData player, int areaId)
        {
            UFramework.AreaUnlcok areaUnlcok = GdsManager.Instance.GetGds<GdsAreaUnlcok>().GetItemById(areaId);
            if (areaUnlcok == null)
            {
                return false;
            }
            Google.Protobuf.Collections.RepeatedField<int> reqAreaIds = areaUnlcok.ReqAreaId;
            if (reqAreaIds.Count == 0)
            {
                return true;
            }

            foreach (int reqAreaId in reqAreaIds)
            {
                if (!player.HasUnlockArea(reqAreaId))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// UnlockValue of the next tier's row holds "buildingTypeId;level", and the player's
        /// highest building of that type must reach that level. For example, with a count of 2 the
        /// row with id 3 is read, and "5;10" would need a type-5 building at level 10 or more. A
        /// missing row fails the check. A malformed value throws from int.Parse or from the array
        /// index.
        /// </summary>
        public static bool CheckUnlockAreaMaxCount(PlayerData player)
        {
            int unlockingAreaId = player.GetCurUnlockAreaCount() + 1;
            UFramework.AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(unlockingAreaId);
            if (areaCount == null)
            {
                return false;
            }
            string[] nums = areaCount.UnlockValue.Split(';');
            int buildingTypeId = int.Parse(nums[0]);
            int mustReachLevel = int.Parse(nums[1]);
            int curBuildingLevel = player.GetBuildingMaxLevelFromTypeId(buildingTypeId);
            if (curBuildingLevel < mustReachLevel)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each "itemId;num" pair in CostItems must be covered by the player's holding of that
        /// config id, and the method returns false at the first item that falls short. An empty
        /// CostItems string means there is no item cost.
        /// </summary>
        public static bool CheckUnlockItemEnough(PlayerData player)
        {
            int unlockingAreaId = player.GetCurUnlockAreaCount() + 1;
            UFramework.AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(unlockingAreaId);
            if (areaCount == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(areaCount.CostItems))
            {
                return true;
            }
            string[] costItemStrs = areaCount.CostItems.Split('|');
            for (int i = 0; i < costItemStrs.Length; i++)
            {
                string[] itemAndNumStrs = costItemStrs[i].Split(';');
                int itemId = int.Parse(itemAndNumStrs[0]);
                int num = int.Parse(itemAndNumStrs[1]);
                int hasNum = player.GetItemNumByCgfId(itemId);
                if (num > hasNum)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The instant cost is the gold for missing resources plus the gold for the whole
        /// configured unlock time. Both helpers return int.MaxValue when the tier row is missing.
        /// The sum is a long, so it cannot overflow, and the check fails unless CODPoint reaches
        /// that total.
        /// </summary>
        public static bool CheckGoldEnough(PlayerData player)
        {
            long cost = GetResourceNeedGold(player) + GetTimeNeedGold(player);
            if (player.CODPoint < cost)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used only on the timed path. Every listed resource must be fully held, because no gold
        /// is spent there to cover a gap.
        /// </summary>
        private static bool CheckResourceEnough(PlayerData player)
        {
            int unlockingAreaId = player.GetCurUnlockAreaCount() + 1;
            UFramework.AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(unlockingAreaId);
            if (areaCount == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(areaCount.CostResources))
            {
                return true;
            }
            string[] resourceStrs = areaCount.CostResources.Split('|');
            for (int i = 0; i < resourceStrs.Length; i++)
            {
                string[] resourceStr = resourceStrs[i].Split(';');
                var resourceType = (ResourceType)int.Parse(resourceStr[0]);
                int num = int.Parse(resourceStr[1]);
                if (num> player.GetAllResourceByResourceType(resourceType))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sums the gold price of each resource's shortfall, which is the required amount minus the
        /// held amount. The difference is passed as is, so a surplus reaches
        /// ResourceExchangeToGoldByType as zero or a negative amount.
        /// </summary>
        public static long GetResourceNeedGold(PlayerData player)
        {
            long res = 0;
            int unlockingAreaId = player.GetCurUnlockAreaCount() + 1;
            UFramework.AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(unlockingAreaId);
            if (areaCount == null)
            {
                return int.MaxValue;
            }
            if (string.IsNullOrEmpty(areaCount.CostResources))
            {
                return res;
            }
            string[] resourceStrs = areaCount.CostResources.Split('|');
            for (int i = 0; i < resourceStrs.Length; i++)
            {
                string[] resourceStr = resourceStrs[i].Split(';');
                var resourceType = (ResourceType)int.Parse(resourceStr[0]);
                int num = int.Parse(resourceStr[1]);
                int shortfall = (int)(num - player.GetAllResourceByResourceType(resourceType));
                res += player.ResourceExchangeToGoldByType(resourceType, shortfall);
            }
            return res;
        }

        /// <summary>
        /// Lists only resources with a positive shortfall. For example, a cost of "1;500" with 300
        /// held gives an entry of 200 for type 1. A resource type repeated in CostResources makes
        /// Dictionary.Add throw ArgumentException. A missing row or an empty resource cost gives an
        /// empty dictionary.
        /// </summary>
        public static Dictionary<ResourceType, long> GetNotEnoughResourcesDic(PlayerData player)
        {
            Dictionary<ResourceType, long> dic = new Dictionary<ResourceType, long>();
            int unlockingAreaId = player.GetCurUnlockAreaCount() + 1;
            UFramework.AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(unlockingAreaId);
            if (areaCount == null)
            {
                return dic;
            }
            if (string.IsNullOrEmpty(areaCount.CostResources))
            {
                return dic;
            }
            string[] resourceStrs = areaCount.CostResources.Split('|');
            for (int i = 0; i < resourceStrs.Length; i++)
            {
                string[] resourceStr = resourceStrs[i].Split(';');
                var resourceType = (ResourceType)int.Parse(resourceStr[0]);
                int num = int.Parse(resourceStr[1]);
                int shortfall = (int)(num - player.GetAllResourceByResourceType(resourceType));
                if (shortfall>0)
                {
                    dic.Add(resourceType,shortfall);
                }
               
            }
            return dic;
        }

        /// <summary>
        /// Prices the full configured Time of the next tier, not any remaining time, as
        /// CheckGoldEnough needs for an unlock that has not started.
        /// </summary>
        public static int GetTimeNeedGold(PlayerData player)
        {
            int unlockingAreaId = player.GetCurUnlockAreaCount() + 1;
            UFramework.AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(unlockingAreaId);
            if (areaCount == null)
            {
                return int.MaxValue;
            }
            int timeTotal = areaCount.Time;
            return player.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, timeTotal);
        }

        /// <summary>
        /// Items are charged first, then resources, then gold for instant unlocks. These steps and
        /// UnlockArea all key their row on GetCurUnlockAreaCount()+1, so they charge and time the
        /// same tier only while that count is unchanged between the calls. These methods return no
        /// failure, so CheckUnlockAreaConditions must pass before calling this.
        /// </summary>
        public static void SubAllCost(PlayerData player, bool isInstant)
        {
            SubItemCost(player);
            SubResourceAndGoldCost(player, isInstant);
        }

        private static void SubItemCost(PlayerData player)
        {
            int unlockingAreaId = player.GetCurUnlockAreaCount() + 1;
            UFramework.AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(unlockingAreaId);
            if (areaCount == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(areaCount.CostItems))
            {
                return;
            }
            string[] costItemStrs = areaCount.CostItems.Split('|');
            for (int i = 0; i < costItemStrs.Length; i++)
            {
                string[] itemAndNumStrs = costItemStrs[i].Split(';');
                int itemId = int.Parse(itemAndNumStrs[0]);
                int num = int.Parse(itemAndNumStrs[1]);
                int hasNum = player.GetItemNumByCgfId(itemId);
                // Stops at the first item the player lacks, and items earlier in the list stay
                // charged.
                if (num > hasNum)
                {
                    return;
                }
                player.CostItem(itemId, num);
            }
        }

        private static void SubResourceAndGoldCost(PlayerData player, bool isInstant)
        {
            int unlockingAreaId = player.GetCurUnlockAreaCount() + 1;
            UFramework.AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(unlockingAreaId);
            if (areaCount == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(areaCount.CostResources))
            {
                if (isInstant)
                {
                    player.CostCodPoint(player.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, areaCount.Time));
                }
                return;
            }
            // Records each resource's unmet amount so that instant unlocks can buy it with gold
            // after the loop.
            Dictionary<ResourceType, int> shortfalls = new Dictionary<ResourceType, int>();
            string[] resourceStrs = areaCount.CostResources.Split('|');
            for (int i = 0; i < resourceStrs.Length; i++)
            {
                string[] resourceStr = resourceStrs[i].Split(';');
                var resourceType = (ResourceType)int.Parse(resourceStr[0]);
                int num = int.Parse(resourceStr[1]);
                long curNum = player.GetAllResourceByResourceType(resourceType);
                long shortfall = num - curNum;
                // When the player is short, everything held of that resource is taken and the gap
                // is recorded; otherwise exactly the listed amount is taken. For example, needing
                // 500 with 300 held charges 300 and records 200.
                if (shortfall>0)
                {
                    shortfalls.Add(resourceType, (int)shortfall);
                    player.CostResource(resourceType, (int)curNum);
                }
                else
                {
                    player.CostResource(resourceType,num);
                }
            }
            // Gold is charged only for instant unlocks. An area with no resource cost is charged
            // gold for its time before the early return above.
            if (isInstant)
            {
                long total = 0;
                foreach (var item in shortfalls)
                {
                    total+= player.ResourceExchangeToGoldByType(item.Key, item.Value);
                }
                total+= player.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, areaCount.Time);
                player.CostCodPoint(total);
            }
        }

        /// <summary>
        /// An instant unlock adds the area at once and posts AreaUnlockedAction with its id. A
        /// timed unlock stores an UnlockingAreaInfo with no time passed and TotalTime set to the
        /// tier's Time scaled by NumType.ThousandInt, the unit the speed-up code divides back out.
        /// The tier row is read here without a null check, so it must exist, as
        /// CheckUnlockAreaMaxCount already required.
        /// </summary>
        public static void UnlockArea(PlayerData player, int areaId, bool isInstant)
        {
            if (isInstant)
            {
                player.AddUnlockArea(areaId);
                FunUtil.SafePostEvent(EventHelper.AreaUnlockedAction, areaId);
            }
            else
            {
                UnlockingAreaInfo unlockingAreaInfo = new UnlockingAreaInfo();
                int unlockingAreaId = player.GetCurUnlockAreaCount() + 1;
                UFramework.AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(unlockingAreaId);
                unlockingAreaInfo.UnlockAreaId = areaId;
                unlockingAreaInfo.PassTime = NumType.ZeroLong;
                unlockingAreaInfo.TotalTime = areaCount.Time * NumType.ThousandInt;
                player.UpdateUnlockingAreaInfo(unlockingAreaInfo);
            }
        }

        /// <summary>
        /// Must follow a successful CheckUnlockingAreaSpeedUp, because the lookup throws for an
        /// area not in progress and the item and gold amounts are not checked again here. Progress
        /// is recorded by raising PassTime and storing the info again through
        /// UpdateUnlockingAreaInfo.
        /// </summary>
        public static void SpeedUpUnlockingArea(PlayerData player, NotifyUnlockAreaSpeedup notifyUnlockAreaSpeedup)
        {
            UnlockingAreaInfo unlockingAreaInfo = player.UnlockingAreaDic[notifyUnlockAreaSpeedup.UnlockAreaId];
            int restTime = (int)(unlockingAreaInfo.EndTime - player.UpdateTime);
            int num = notifyUnlockAreaSpeedup.Num;
            switch (notifyUnlockAreaSpeedup.CostType)
            {
                case NotifyUnlockAreaSpeedup.Types.CostType.TypeItem:
                    int speedItemTime = 0;
                    ProtoItem item = player.GetProtoItemByUId(notifyUnlockAreaSpeedup.ItemId);
                    UFramework.Item itemCfg = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                    string behavior = itemCfg.Behavior;
                    if (behavior != ItemBehavior.SpeedItem.ToString())
                    {
                        return;
                    }
                    SpeedItemType speedItemType = (SpeedItemType)itemCfg.Param1;
                    if (speedItemType != SpeedItemType.Building && speedItemType != SpeedItemType.All)
                    {
                        return;
                    }
                    // Param2 picks the kind of speed-up. With 1, each item removes a fixed Param3
                    // time, scaled by NumType.ThousandInt to match PassTime. With 2, each item
                    // removes the fraction Param3/HundredInt of the time still left, compounded
                    // over num items. For example, with that fraction at 0.1 and num at 2, the
                    // gain is restTime*(1-0.9^2), or 0.19 of restTime. Any other Param2 leaves the
                    // gain at zero while the items are still charged.
                    if (itemCfg.Param2 == 1)
                    {
                        speedItemTime = num * itemCfg.Param3 * NumType.ThousandInt;
                    }
                    else if (itemCfg.Param2 == 2)
                    {
                        speedItemTime = (int)(restTime * (1 - System.Math.Pow((1 - itemCfg.Param3 / (float)NumType.HundredInt), num)));
                    }
                    // Items are charged by their config ItemId, not by the uid used to find them.
                    player.CostItem(item.ItemId, notifyUnlockAreaSpeedup.Num);
                    unlockingAreaInfo.PassTime += speedItemTime;
                    break;
                case NotifyUnlockAreaSpeedup.Types.CostType.TypeGold:
                    long restTimeLong = unlockingAreaInfo.EndTime - player.UpdateTime;
                    int cost = player.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, (int)(restTimeLong / NumType.ThousandInt));
                    player.CostCodPoint(cost);
                    // Gold pays for all the remaining time, so PassTime is set to TotalTime and
                    // the whole duration counts as passed.
                    unlockingAreaInfo.PassTime = unlockingAreaInfo.TotalTime;
                    break;
                default:
                    break;
            }
            player.UpdateUnlockingAreaInfo(unlockingAreaInfo);
        }

    }
}
