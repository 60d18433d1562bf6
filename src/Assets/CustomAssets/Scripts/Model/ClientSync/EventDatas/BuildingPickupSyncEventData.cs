/*
 * Applies a synced notice that a decoration building was picked up. The notice is accepted only if
 * the base checks pass and the building's type counts as a decoration. Once accepted, the building
 * is picked up in the local player data. GetUserAction returns null, so this event produces no
 * action of its own.
 */
namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
    using Com.Albetro.Cod.Protocol;

    /// <summary>
    /// 建筑捡起
    /// </summary>
    public class BuildingPickupSyncEventData : UserActionSyncEventData
    {
        /// <summary>
        /// 建筑捡起
        /// </summary>
        public NotifyPickUpDecorationBuilding NotifyPickUpDecorationBuilding;

        /// <summary>
        ///  判断该事件是否成立
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        /// <returns>成立true/不成立false</returns>     
        public override bool IsEventValid(PlayerDatas.PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
            {
                return false;
            }
            // The building id is turned into its type id because the decoration check works on
            // building types, not on building instances.
            int typeId = playerData.GetTypeIdByBuildingId(this.NotifyPickUpDecorationBuilding.BuildingId);
            return BuildingManager.CheckBuildingDecoration(typeId);
        }

        /// <summary>
        /// 获取用户操作
        /// </summary>
        /// <returns>插入的用户操作CmdWrapper</returns>
        public override CmdWrapper GetUserAction(PlayerDatas.PlayerData playerData)
        {
            return null;
        }

        /// <summary>
        /// 当事件成立时直接根据数据更新本地数据
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        protected override void DirectUpdate(PlayerDatas.PlayerData playerData)
        {
            BuildingManager.PickupDecorationBuilding(playerData, this.NotifyPickUpDecorationBuilding.BuildingId);
        }
    }
}
