/*
 * Speeds up building upgrades, both from received notices and as generated actions. GetUserAction
 * takes each upgrading building with time left and tries three options in turn: a free speedup,
 * then a speed item, then premium currency. Each candidate is validated through IsEventValid,
 * applied at once with PlayerState.UpdateState and returned as a serialized NotifyBuildingSpeedup.
 * If every option fails for one building, the loop moves on to the next. DirectUpdate applies the
 * speedup and then posts BuildingSpeedUpAction with the building looked up afresh.
 */
namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    using System;
    using System.Collections.Generic;

    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
    using Assets.CustomAssets.Scripts.Model.Gds;

    using Com.Albetro.Cod.Protocol;

    using Google.Protobuf;

    using UFramework;

    /// <summary>
    /// 建筑加速
    /// </summary>
    public class BuildingSpeedupSyncEventData : UserActionSyncEventData
    {
        /// <summary>
        /// 建筑加速
        /// </summary>
        public NotifyBuildingSpeedup NotifyBuildingSpeedup;

        /// <summary>
        /// 判断该事件是否成立
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        /// <returns>成立true/不成立false</returns>        
        public override bool IsEventValid(PlayerDatas.PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
            {
                return false;
            }
            // Validity depends only on the base checks and on BuildingManager returning Success
            // for this notice.
            CmdWrapper.Types.ResultCode checkResultCode = BuildingManager.CheckSpeedupBuildingConditions(playerData, this.NotifyBuildingSpeedup);
            return checkResultCode == CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// 获取用户操作
        /// </summary>
        /// <returns>插入的用户操作CmdWrapper</returns>
        public override CmdWrapper GetUserAction(PlayerDatas.PlayerData playerData)
        {
            List<BuildingInfo> levelUpingBuildings = playerData.UpgradingBuildingInfoList;
            if (levelUpingBuildings.Count > 0)
            {
                // One speed-item stack of the building kind is looked up once and shared by every
                // building in the loop. A null result means the item option is never tried.
                ProtoItem propItem = playerData.GetPropSpeedItemByType(SpeedItemType.Building);
                foreach (BuildingInfo info in levelUpingBuildings)
                {
                    // Remaining time is EndTime minus UpdateTime, divided by 1000. For example, an
                    // EndTime 90000 past UpdateTime gives 90. Buildings with nothing left are
                    // skipped.
                    long leftTime = (int)(info.EndTime - playerData.UpdateTime) / 1000;
                    if (leftTime <= 0)
                    {
                        continue;
                    }

                    NotifyBuildingSpeedup notify = new NotifyBuildingSpeedup() { BuildingId = info.BuildingId };                 

                    // Within the free allowance the free speedup is tried first. If it fails
                    // validation, the code falls through to the item and currency options for the
                    // same building, reusing and overwriting the same notice object.
                    if (leftTime <= playerData.BuildBaseFreeTime)
                    {
                        //指定时间内建造时间不用花费资源
                        notify.CostType = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree;
                        BuildingSpeedupSyncEventData eventData = new BuildingSpeedupSyncEventData() { NotifyBuildingSpeedup = notify, UpdateTime = playerData.UpdateTime };
                        if (eventData.IsEventValid(playerData))
                        {
                            PlayerState.UpdateState(playerData, eventData, playerData.UpdateTime);
                            CmdWrapper result = new CmdWrapper() { CmdType = CmdWrapper.Types.CmdType.NotifyBuildingSpeedup, CmdData = notify.ToByteString() };
                            Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                            Console.WriteLine(notify);
                            return result;
                        }
                    }

                    //首先使用道具
                    if (propItem != null)
                    {
                        Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(propItem.ItemId);
                        // The item count is the ceiling of the remaining time over the item's
                        // Param3. With 250 left and a Param3 of 100, 250/100 gives 2 with
                        // remainder 50, so 3 items are needed.
                        int requiredCount = (int)leftTime / item.Param3;
                        if (leftTime % item.Param3 != 0)
                        {
                            requiredCount++;
                        }

                        notify.CostType = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem;
                        // ItemId is filled from the owned stack's Id, not from its ItemId table
                        // key.
                        notify.ItemId = propItem.Id;
                        // The request never exceeds the stack size: with 2 owned and 3 needed, Num
                        // is 2.
                        notify.Num = Math.Min(propItem.Count, requiredCount);
                        BuildingSpeedupSyncEventData eventData = new BuildingSpeedupSyncEventData() { NotifyBuildingSpeedup = notify, UpdateTime = playerData.UpdateTime };
                        if (eventData.IsEventValid(playerData))
                        {
                            PlayerState.UpdateState(playerData, eventData, playerData.UpdateTime);
                            CmdWrapper result = new CmdWrapper() { CmdType = CmdWrapper.Types.CmdType.NotifyBuildingSpeedup, CmdData = notify.ToByteString() };
                            Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                            Console.WriteLine(notify);
                            return result;
                        }
                    }

                    //之后使用宝石
                    notify.CostType = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeRechargecurrency;
                    // The currency price is based on the remaining time minus the free allowance,
                    // and Num is overwritten with that price. This attempt is made only when
                    // CODPoint covers the cost.
                    int cost = playerData.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, (int)(leftTime - playerData.BuildBaseFreeTime));
                    if (playerData.CODPoint >= cost)
                    {
                        notify.Num = cost;
                        BuildingSpeedupSyncEventData eventData = new BuildingSpeedupSyncEventData() { NotifyBuildingSpeedup = notify, UpdateTime = playerData.UpdateTime };
                        if (eventData.IsEventValid(playerData))
                        {
                            PlayerState.UpdateState(playerData, eventData, playerData.UpdateTime);
                            CmdWrapper result = new CmdWrapper() { CmdType = CmdWrapper.Types.CmdType.NotifyBuildingSpeedup, CmdData = notify.ToByteString() };
                            Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                            Console.WriteLine(notify);
                            return result;
                        }
                    }
                }
            }
            // Null when no building is upgrading or when no option validated for any of them.
            return null;
        }

        /// <summary>
        /// 当事件成立时直接根据数据更新本地数据
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        protected override void DirectUpdate(PlayerDatas.PlayerData playerData)
        {
            BuildingManager.SpeedUpBuilding(playerData, this.NotifyBuildingSpeedup);
            // The building is read again after the speedup so that listeners receive its updated
            // state.
            FunUtil.SafePostEvent<BuildingInfo>(EventHelper.BuildingSpeedUpAction, playerData.GetBuildingInfoById(this.NotifyBuildingSpeedup.BuildingId));
        }
    }
}
