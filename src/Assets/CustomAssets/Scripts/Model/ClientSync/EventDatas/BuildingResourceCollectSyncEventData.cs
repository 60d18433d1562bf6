/*
 * Collects a building's produced resources in the local player data, either from a received notice
 * or as a generated action. As an action, it finds the first building that is ready to collect.
 * IsEventValid looks the building up and keeps it in _buildingInfo, and DirectUpdate later reads
 * that field. Validation must therefore run on the same instance before the update.
 */
namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    using System;

    using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;

    using Com.Albetro.Cod.Protocol;

    using Google.Protobuf;

    /// <summary>
    /// 建筑资源收集
    /// </summary>
    public class BuildingResourceCollectSyncEventData : UserActionSyncEventData
    {
        /// <summary>
        /// 建筑资源收集
        /// </summary>
        public NotifyBuildingResourceRec NotifyBuildingResourceRec;

        /// <summary>
        /// 建筑信息
        /// </summary>
        private BuildingInfo _buildingInfo;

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
            // The lookup result is stored on the instance so that DirectUpdate collects from
            // exactly the building that was validated; the field stays null until this line has
            // run.
            this._buildingInfo = playerData.GetBuildingInfoById(this.NotifyBuildingResourceRec.BuildingId);
            return BuildingManager.CheckBuildingResourceCollect(playerData, this._buildingInfo);
        }

        /// <summary>
        /// 获取用户操作
        /// </summary>
        /// <returns>插入的用户操作CmdWrapper</returns>
        public override CmdWrapper GetUserAction(PlayerDatas.PlayerData playerData)
        {
            // Walks every building and stops at the first one that is collectable and also passes
            // full validation. It returns null if none qualifies, including when the player has no
            // buildings.
            foreach (BuildingInfo info in playerData.BuildingDic.Values)
            {
                if (BuildingManager.CheckBuildingResourceCollect(playerData, info))
                {
                    NotifyBuildingResourceRec notify = new NotifyBuildingResourceRec() { BuildingId = info.BuildingId };
                    BuildingResourceCollectSyncEventData eventData = new BuildingResourceCollectSyncEventData() { NotifyBuildingResourceRec = notify, UpdateTime = playerData.UpdateTime };
                    if (eventData.IsEventValid(playerData))
                    {
                        // The collection is applied to the local data before the command is
                        // returned, so the client state already includes the action it sends.
                        PlayerState.UpdateState(playerData, eventData, playerData.UpdateTime);
                        CmdWrapper result = new CmdWrapper() { CmdType = CmdWrapper.Types.CmdType.NotifyBuildingResourceRec, CmdData = notify.ToByteString() };
                        Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                        Console.WriteLine(notify);
                        return result;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 当事件成立时直接根据数据更新本地数据
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        protected override void DirectUpdate(PlayerDatas.PlayerData playerData)
        {
            BuildingManager.BuildingResourceCollect(playerData, this._buildingInfo);
        }
    }
}
