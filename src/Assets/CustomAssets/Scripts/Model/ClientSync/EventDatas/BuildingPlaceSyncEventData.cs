/*
 * Applies a synced notice that a decoration building was placed at a target X/Z position with a
 * direction. The notice passes only if three things hold: the base checks pass, the building's
 * type is a decoration, and the target spot is valid for that building. The local player data then
 * places the building there. GetUserAction returns null, so no action is generated here.
 */
namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    using Com.Albetro.Cod.Protocol;
    using Manager;


    /// <summary>
    /// 建筑放置
    /// </summary>
    public class BuildingPlaceSyncEventData : UserActionSyncEventData
    {
        /// <summary>
        /// 建筑放置
        /// </summary>
        public NotifyPlaceDecorationBuilding NotifyPlaceDecorationBuilding;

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
            int typeId = playerData.GetTypeIdByBuildingId(this.NotifyPlaceDecorationBuilding.BuildingId);
            // The position check gets the building id as well as the type id. Because of the &&, a
            // non-decoration type never reaches the position check.
            return BuildingManager.CheckBuildingDecoration(typeId) && BuildingManager.CheckBuildingPositionVaild(playerData, typeId, this.NotifyPlaceDecorationBuilding.TargetPosition.X, this.NotifyPlaceDecorationBuilding.TargetPosition.Z, this.NotifyPlaceDecorationBuilding.BuildingId);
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
            // Only X and Z of the target position are passed on; any Y value in the notice is not
            // used.
            BuildingManager.PlaceDecorationBuilding(playerData, this.NotifyPlaceDecorationBuilding.BuildingId, this.NotifyPlaceDecorationBuilding.TargetPosition.X, this.NotifyPlaceDecorationBuilding.TargetPosition.Z, this.NotifyPlaceDecorationBuilding.Direction);
        }
    }
}
