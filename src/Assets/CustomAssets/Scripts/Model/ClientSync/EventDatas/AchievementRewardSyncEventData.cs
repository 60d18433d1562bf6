/*
 * Client sync event for claiming an achievement's reward. Validation passes only when the
 * achievement exists and its Reward is 1. DirectUpdate sets Reward to 2, so a repeat claim fails
 * validation. It also adds the config's AchievementPoint to AchievementValue and posts an update
 * event for the achievement.
 */
using Google.Protobuf;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class AchievementRewardSyncEventData : UserActionSyncEventData
    {
        public ReqAchievementReward ReqMsg;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            if (ReqMsg == null)
                return false;
            AchievementInfo info = playerData.GetAchievementInfoById(ReqMsg.Id);
            if(info != null &&  info.Reward  == 1)
                return true;
            FunUtil.SafePostEvent<string>(EventHelper.SyncErrorEvent, "Achievement Reward Error!");           
            return false;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            AchievementInfo info = playerData.GetAchievementInfoById(ReqMsg.Id);
            if (info != null)
            {
                info.Reward = 2;
                AchievementDetail detail = Gds.GdsManager.Instance.GetGds<GdsAchievementDetail>().GetItemById(info.ConfigId);
                // If the detail config is missing, the reward is still marked claimed and the
                // update is still posted, but no points are added.
                if (detail != null)
                {
                    playerData.AchievementValue += detail.AchievementPoint;
                }
                FunUtil.SafePostEvent<AchievementInfo>(EventHelper.AchievementUpdateInfoAction, info);
            }
        }
    }
}
