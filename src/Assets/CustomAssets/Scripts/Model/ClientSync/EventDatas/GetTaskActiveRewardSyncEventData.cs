/*
 * Validates and locally applies a claim of a daily or weekly task-activity reward. IsEventValid
 * runs the base check, then accepts the request only if its ActivityConfigId is not yet in the
 * matching received-id list, so a second claim of the same id is rejected. Any other receive type
 * is rejected. DirectUpdate records the id in the matching list, posts the reward display with the
 * config's DropShowId, then raises the task and activity refresh events.
 */
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf.Collections;
using UFramework;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class GetTaskActiveRewardSyncEventData : SyncEventData
    {
        public ReqReceiveTaskActivityReward ReqReceiveTaskActivityReward;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            // Daily and weekly claims are tracked in separate lists, so one ActivityConfigId is
            // checked independently in each.
            if (ReqReceiveTaskActivityReward.ReceiveType == TaskActivityType.Daily)
            {
                return !playerData.TaskActivityInfo.PlayerTaskActivityInfo.ReceivedDailyActivityRecordIds.Contains(
                           ReqReceiveTaskActivityReward.ActivityConfigId);
            }

            if (ReqReceiveTaskActivityReward.ReceiveType == TaskActivityType.Weekly)
            {
                return !playerData.TaskActivityInfo.PlayerTaskActivityInfo.ReceivedWeeklyActivityRecordIds.Contains(
                           ReqReceiveTaskActivityReward.ActivityConfigId);
            }

            return false;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            if (ReqReceiveTaskActivityReward.ReceiveType == TaskActivityType.Daily)
            {
                var dailyCfg =
                    GdsManager.Instance.GetGds<GdsDailyActivity>()
                        .GetItemById(ReqReceiveTaskActivityReward.ActivityConfigId);
                // Recording the id here is what makes a repeated IsEventValid for the same request
                // return false.
                playerData.AddReceivedDailyActivityRecordId(ReqReceiveTaskActivityReward.ActivityConfigId);
                FunUtil.SafePostEvent(EventHelper.GetRewardParamIdAction, dailyCfg.DropShowId);
            }

            if (ReqReceiveTaskActivityReward.ReceiveType == TaskActivityType.Weekly)
            {
                var weeklyCfg =
                    GdsManager.Instance.GetGds<GdsWeeklyActivity>()
                        .GetItemById(ReqReceiveTaskActivityReward.ActivityConfigId);
                playerData.AddReceivedWeeklyActivityRecordId(ReqReceiveTaskActivityReward.ActivityConfigId);
                FunUtil.SafePostEvent(EventHelper.GetRewardParamIdAction, weeklyCfg.DropShowId);
            }

            // These three refresh events fire after either branch, and also when neither branch
            // matched.
            FunUtil.SafePostEvent(EventHelper.TaskUpdate);
            FunUtil.SafePostEvent(Manager.TaskManager.OnTaskChanged);
            FunUtil.SafePostEvent(EventHelper.TaskActivityUpdate);
        }
    }
}
