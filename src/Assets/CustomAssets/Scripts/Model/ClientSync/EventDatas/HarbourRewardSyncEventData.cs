/*
 * Claims the harbour reward. The claim is valid only when harbour info exists and this event's
 * UpdateTime has reached its RewardTime. Applying the claim clears the player's harbour info.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class HarbourRewardSyncEventData : UserActionSyncEventData
    {
        public ReqRewardHarbour ReqMsg;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            var harbourInfo = playerData.HarbourInfo;
            // A missing harbour info or an early claim falls through and posts a sync error.
            if (harbourInfo != null && UpdateTime >= harbourInfo.RewardTime)
                return true;
            
            FunUtil.SafePostEvent(EventHelper.SyncErrorEvent,"Harbour Reward Error!");
            return false;

        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            // Because the info is now null, a repeat claim fails the null check until new harbour
            // info is set.
            playerData.SetHarbourInfo(null);
        }

      
    }
}
