/*
 * Advances a trap queue by one finished trap. It stamps the player's update time, adds one trap's
 * time to PassTime, lowers LeftCount by one, stores the queue and posts TrapQueueUpdateAction.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class InternalCreateTrapSingleFinishSyncEventData : InternalSyncEventData
    {
        public TrapQueueInfo TrapQueueInfo;

        protected override void DirectUpdate(PlayerData playerData)
        {
            TrapQueueInfo.UpdateTime = playerData.UpdateTime;
            // Example: PassTime 60, SingleTime 30 and LeftCount 3 become 90 and 2.
            TrapQueueInfo.PassTime += TrapQueueInfo.SingleTime;
            TrapQueueInfo.LeftCount--;
            playerData.UpdateTrapQueueInfo(TrapQueueInfo);

            FunUtil.SafePostEvent(EventHelper.TrapQueueUpdateAction, TrapQueueInfo);
        }
    }
}
