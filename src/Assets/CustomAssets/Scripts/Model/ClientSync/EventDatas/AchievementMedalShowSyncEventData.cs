/*
 * Client sync event that puts an achievement medal into one of three display slots. Validation
 * runs the base check, then requires a message, a position of 1..3, a config id different from the
 * one already in that slot, and a medal the player owns. A sync error is posted for each failure
 * after the null-message check. DirectUpdate writes the slot through UpdateAchievementMedalShow
 * without rechecking, so it relies on validation having passed.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Google.Protobuf;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class AchievementMedalShowSyncEventData : UserActionSyncEventData
    {
        public ReqAchievementMedalShow ReqMsg;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            if (ReqMsg == null)
                return false;
            if (ReqMsg.Position < 1 || ReqMsg.Position > 3)
            {
                FunUtil.SafePostEvent<string>(EventHelper.SyncErrorEvent, "Achievement MedalShow position Error!");
                return false;
            }
            // Re-selecting the medal already shown in this slot is treated as an error, not a
            // no-op.
            if (ReqMsg.ConfigId == playerData.GetAchievementMedalShowCfgIdByPos(ReqMsg.Position))
            {
                FunUtil.SafePostEvent<string>(EventHelper.SyncErrorEvent, "Achievement MedalShow same Error!");
                return false;
            }
            AchievementMedalInfo medalInfo =  playerData.GetAchievementMedalInfoByCfgId(ReqMsg.ConfigId);
            if(medalInfo!= null)
                return true;
            FunUtil.SafePostEvent<string>(EventHelper.SyncErrorEvent, "Achievement MedalShow Error!");
            return false;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            playerData.UpdateAchievementMedalShow(ReqMsg.Position, ReqMsg.ConfigId);
        }
    }
}
