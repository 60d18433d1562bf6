/*
 * Upgrades a building by one level, either from a received notice or as a generated action.
 * GetUserAction returns the first building whose upgrade validates, trying a normal upgrade before
 * an instant one, and applies it locally before returning it. GetParameterInfo lists the valid
 * choices for each parameter, following the KeyDependency order: building id first, then the
 * instant-finish flag. DirectUpdate deducts the cost of the next level and then upgrades the
 * building.
 */
namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;

    using Com.Albetro.Cod.Protocol;

    using Google.Protobuf;

    using UFramework;

    using KeyDependency = Utils.KeyDependency;

    /// <summary>
    /// 建筑升级
    /// </summary>
    public class BuildingUpgradeSyncEventData : UserActionSyncEventData
    {
        /// <summary>
        /// 建筑升级
        /// </summary>
        public NotifyBuildingUpgrade NotifyBuildingUpgrade;

        /// <summary>
        /// 生成key对应结构
        /// </summary>
        /// <returns>返回对应结构</returns>
        protected override KeyDependency KeyDependency
        {
            get
            {
                // Declares a chain in which BuildingId has IsInstantFinish as its child;
                // GetParameterInfo's index 0 and index 1 follow this order.
                return new KeyDependency { Key = "BuildingUpgradeSyncEventData", ChildKeyDependencyList = new List<KeyDependency> { new KeyDependency { Key = "BuildingId", ChildKeyDependencyList = new List<KeyDependency> { new KeyDependency { Key = "IsInstantFinish" } } } } };
            }
        }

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
            CmdWrapper.Types.ResultCode result = BuildingManager.CheckBuildingUpgradeConditions(playerData, this.NotifyBuildingUpgrade);
            return CmdWrapper.Types.ResultCode.Success == result;
        }

        /// <summary>
        /// 获取用户操作
        /// </summary>
        /// <returns>插入的用户操作CmdWrapper</returns>
        public override CmdWrapper GetUserAction(PlayerDatas.PlayerData playerData)
        {
            // If the building queue has no free room, no upgrade is attempted for any building.
            if (!BuildingManager.CheckBuildingQueueCountVaild(playerData))
            {
                return null;
            }

            foreach (BuildingInfo info in playerData.BuildingDic.Values)
            {
                NotifyBuildingUpgrade operation = new NotifyBuildingUpgrade() { BuildingId = info.BuildingId, IsInstantFinish = false };
                // Looks up the table row for the next level. A null row leaves the flag false, and
                // the condition checks below decide the outcome.
                BuildingLevel nextLevelInfo =
                    GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(info.TypeId, info.Level + 1);
                if (nextLevelInfo != null)
                {
                    // When the computed build time for the next level is within the free
                    // allowance, the upgrade is requested as instant from the start.
                    if (BuildingManager.GetBuildTime(playerData, nextLevelInfo.BuildTime, nextLevelInfo.Level)
                        <= playerData.BuildBaseFreeTime)
                    {
                        operation.IsInstantFinish = true;
                    }
                }

                // The conditions are checked directly and then again through IsEventValid, which
                // also runs the base checks.
                if (BuildingManager.CheckBuildingUpgradeConditions(playerData, operation) == CmdWrapper.Types.ResultCode.Success)
                {
                    BuildingUpgradeSyncEventData eventData = new BuildingUpgradeSyncEventData() { NotifyBuildingUpgrade = operation, UpdateTime = playerData.UpdateTime };
                    if (eventData.IsEventValid(playerData))
                    {
                        PlayerState.UpdateState(playerData, eventData, playerData.UpdateTime);
                        CmdWrapper result = new CmdWrapper() { CmdType = CmdWrapper.Types.CmdType.NotifyBuildingUpgrade, CmdData = operation.ToByteString() };
                        Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                        Console.WriteLine(operation);
                        return result;
                    }
                }

                // If the first attempt did not return, the same building is tried once more as an
                // instant upgrade before the loop moves to the next building.
                operation.IsInstantFinish = true;
                if (BuildingManager.CheckBuildingUpgradeConditions(playerData, operation) == CmdWrapper.Types.ResultCode.Success)
                {
                    BuildingUpgradeSyncEventData eventData = new BuildingUpgradeSyncEventData() { NotifyBuildingUpgrade = operation, UpdateTime = playerData.UpdateTime };
                    if (eventData.IsEventValid(playerData))
                    {
                        PlayerState.UpdateState(playerData, eventData, playerData.UpdateTime);
                        CmdWrapper result = new CmdWrapper() { CmdType = CmdWrapper.Types.CmdType.NotifyBuildingUpgrade, CmdData = operation.ToByteString() };
                        Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                        Console.WriteLine(operation);
                        return result;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="determinedParameters">已确定参数</param>
        /// <param name="index">参数编号</param>
        /// <param name="key">参数类型</param>
        /// <returns>返回构建的数据参数</returns>
        public override ParameterInfo GetParameterInfo(PlayerDatas.PlayerData playerData, List<KeyValuePair<string, double>> determinedParameters, int index, string key)
        {
            ParameterInfo paraInfo = new ParameterInfo { Key = key };
            // A single template event is reused, with its BuildingId and flag overwritten for each
            // candidate.
            BuildingUpgradeSyncEventData eventData = new BuildingUpgradeSyncEventData() { NotifyBuildingUpgrade = new NotifyBuildingUpgrade { IsInstantFinish = false }, UpdateTime = playerData.UpdateTime };

            switch (index)
            {
                case 0:
                    // Index 0 collects every building id that validates as a normal upgrade. Enums
                    // stays null when none passes.
                    IEnumerable<long> buildingIds = playerData.BuildingDic.Values.Select(buildData => buildData.BuildingId);

                    foreach (long buildingId in buildingIds)
                    {
                        eventData.NotifyBuildingUpgrade.BuildingId = buildingId;
                        if (!eventData.IsEventValid(playerData))
                        {
                            continue;
                        }

                        paraInfo.Enums = paraInfo.Enums ?? new List<double>();
                        paraInfo.Enums.Add(buildingId);
                    }

                    break;
                case 1:
                    // Index 1 reads the building id from the first determined parameter, so index
                    // 0 must be resolved first. The value 0 (normal) is added without a check; the
                    // value 1 (instant) is added only if an instant upgrade of that building
                    // validates.
                    eventData.NotifyBuildingUpgrade.BuildingId = (long)(determinedParameters[0].Value);
                    paraInfo.Enums = new List<double> { 0 };
                    eventData.NotifyBuildingUpgrade.IsInstantFinish = true;
                    if (eventData.IsEventValid(playerData))
                    {
                        paraInfo.Enums.Add(1);
                    }

                    break;
                default:
                    // Any other index has no parameter and yields null.
                    return null;
            }

            return paraInfo;
        }

        /// <summary>
        /// 当事件成立时直接根据数据更新本地数据
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        protected override void DirectUpdate(PlayerDatas.PlayerData playerData)
        {
            BuildingInfo buildingInfo = playerData.GetBuildingInfoById(this.NotifyBuildingUpgrade.BuildingId);
            // Both calls use Level + 1 from the BuildingInfo read above, and the cost is taken
            // first. For a level 3 building, the level 4 cost is deducted and level 4 is targeted,
            // with the same instant flag in both calls.
            BuildingManager.SubAllCost(playerData, buildingInfo.TypeId, buildingInfo.Level + 1, this.NotifyBuildingUpgrade.IsInstantFinish);
            BuildingManager.UpgradeBuilding(playerData, buildingInfo.BuildingId, buildingInfo.Level + 1, this.NotifyBuildingUpgrade.IsInstantFinish);
        }
    }
}
