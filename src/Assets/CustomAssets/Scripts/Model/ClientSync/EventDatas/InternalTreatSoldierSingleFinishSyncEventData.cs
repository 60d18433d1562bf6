/*
 * Finishes treatment of one wounded soldier. It advances the hospital queue's time and count,
 * takes one soldier out of treatment, adds one to the army and posts
 * TreatSoldierSingleFinishedAction. The queue is stored only once LeftCount reaches zero.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class InternalTreatSoldierSingleFinishSyncEventData : InternalSyncEventData
    {
        public HospitalQueueInfo HospitalQueueInfo;

        protected override void DirectUpdate(PlayerData playerData)
        {
            HospitalQueueInfo.UpdateTime = playerData.UpdateTime;
            HospitalQueueInfo.PassTime += HospitalQueueInfo.SingleTime;
            HospitalQueueInfo.LeftCount--;
            // Both calls use a count of 1, so each event moves exactly one soldier of ArmyId from
            // treatment to the army.
            playerData.TreatFinish(HospitalQueueInfo.ArmyId, 1);
            playerData.AddArmy(HospitalQueueInfo.ArmyId, 1);
            FunUtil.SafePostEvent(EventHelper.TreatSoldierSingleFinishedAction, HospitalQueueInfo);
            if (HospitalQueueInfo.LeftCount <= 0)
            {
                //队列已经清空，这样做是为了保证发给客户端的队列信息一定是时间在未来的
                playerData.UpdateTreatSoldierQueueInfo(HospitalQueueInfo);
            }
        }
    }
}
