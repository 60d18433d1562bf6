/*
 * Advances an army training queue by one soldier. It stamps the time, adds one unit's time, lowers
 * LeftCount by one, adds one soldier and posts ArmyQueueSingleFinishedAction. The queue is stored
 * in player data only once it has emptied.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class InternalTrainArmySingleFinishSyncEventData : InternalSyncEventData
    {
        public ArmyQueueInfo ArmyQueueInfo;

        protected override void DirectUpdate(PlayerData playerData)
        {
            ArmyQueueInfo.UpdateTime = playerData.UpdateTime;
            ArmyQueueInfo.PassTime += ArmyQueueInfo.SingleTime;
            ArmyQueueInfo.LeftCount--;
            // With QueueType 1 the soldier is added under TargetArmyId; any other type adds it
            // under ArmyId.
            playerData.AddArmy(ArmyQueueInfo.QueueType == 1 ? ArmyQueueInfo.TargetArmyId : ArmyQueueInfo.ArmyId, 1);
            FunUtil.SafePostEvent(EventHelper.ArmyQueueSingleFinishedAction, ArmyQueueInfo);
            if (ArmyQueueInfo.LeftCount <= 0)
            {
                //队列已经清空，这样做是为了保证发给客户端的队列信息一定是时间在未来的
                playerData.UpdateArmyQueueInfo(ArmyQueueInfo);
            }
        }
    }
}
