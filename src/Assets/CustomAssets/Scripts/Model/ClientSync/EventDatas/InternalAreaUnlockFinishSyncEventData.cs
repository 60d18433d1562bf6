/*
 * Finishes an area unlock locally. It sets PassTime to TotalTime and stores the info in player
 * data; validation adds nothing beyond the base check.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class InternalAreaUnlockFinishSyncEventData : InternalSyncEventData
    {
        public UnlockingAreaInfo UnlockingAreaInfo;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            return true;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            // This changes the held info object itself before it is passed to
            // UpdateUnlockingAreaInfo.
            UnlockingAreaInfo.PassTime = UnlockingAreaInfo.TotalTime;
            playerData.UpdateUnlockingAreaInfo(UnlockingAreaInfo);
        }
    }
}
