/*
 * Recalls a march locally by passing MarchId, ItemId and PassTime to MarchSyncManager.RecallMarch.
 * Validation is left to the base check.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class MarchRecallSyncEventData:UserActionSyncEventData
    {
        public long MarchId;
        public long ItemId;
        public long PassTime;
        protected override void DirectUpdate(PlayerData playerData)
        {
            MarchSyncManager.RecallMarch(playerData, MarchId, ItemId, PassTime);
        }
    }


  
 
}
