/*
 * Replaces a march queue in player data through MarchSyncManager.ChangeMarchQueue and then posts
 * OnQueueInfoChanged. Validation adds nothing beyond the base check.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class InternalMarchQueueSyncEventData : UserActionSyncEventData
    {
        public string Qid;
        public QueueInfo Queue;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            return true;
        }

  

        protected override void DirectUpdate(PlayerData playerData)
        {
            MarchSyncManager.ChangeMarchQueue(playerData, Queue);
            // The event is posted after the change, so listeners read the updated queue.
            FunUtil.SafePostEvent(EventHelper.OnQueueInfoChanged);
        }
    }
}
