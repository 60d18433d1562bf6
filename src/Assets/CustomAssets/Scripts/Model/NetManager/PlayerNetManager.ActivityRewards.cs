/*
 * Sends activity reward requests and handles their replies and pushes, and registers and applies
 * alliance push updates. Each request method builds a protobuf message and sends it through
 * PomeloClient.Instance.Request with a private callback. That callback parses the reply bytes,
 * writes the result into the shared static PlayerData, and posts events so views can refresh.
 * Callbacks take the activity, task and index ids from the reply, not from the original call
 * arguments. Alliance pushes are bound to handlers by command type; the handlers here merge pushed
 * info or help entries into the alliance cached in PlayerData.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Network;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using static Assets.CustomAssets.Scripts.Model.Player.PlayerModel;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        /// <summary>
        /// Stores the pushed info in PlayerData together with the current server time before
        /// posting the event, so listeners read the new data. StartHero2PlayerMarch then reads the
        /// stored info back from PlayerData.
        /// </summary>
        public static void OnPushHero2NewPlayerInfo(byte[] info)
        {
            PushHero2NewPlayerInfo data = PushHero2NewPlayerInfo.Parser.ParseFrom(info);
            PlayerData.RefreshMorrowHeroInfo(data, Utility.GetServerTime());
            Utility.SafePostEvent(EventHelper.OnPushHero2NewPlayerAction);
            StartHero2PlayerMarch();
        }

        public static void StartHero2PlayerMarch()
        {
            PushHero2NewPlayerInfo pushHero2PlayerInfo = PlayerData.MorrowHeroInfo;
        }

        /// <summary>
        /// The reply is handled asynchronously by OnResGetExchangeRewardActivity, which uses the
        /// ids echoed in the reply rather than these arguments.
        /// </summary>
        public static void ReqGetExchangeRewardActivity(long activityConfigId, long taskId)
        {
            ReqGetExchangeRewardActivity req = new ReqGetExchangeRewardActivity();
            req.ActivityConfigId = activityConfigId;
            req.TaskId = taskId;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqGetExchangeRewardActivity, req, OnResGetExchangeRewardActivity);
        }

        /// <summary>
        /// The reward count picks the outcome. An empty reward list marks the whole activity as
        /// rewarded; a non-empty list marks one task and forwards the rewards. Example: a reply
        /// with ActivityConfigId 5, TaskId 3 and two rewards marks task 3 of activity 5 and posts
        /// both rewards. The same reply with no rewards marks activity 5 itself. The update event
        /// is posted in both cases.
        /// </summary>
        private static void OnResGetExchangeRewardActivity(byte[] obj)
        {
            ResGetExchangeRewardActivity data = ResGetExchangeRewardActivity.Parser.ParseFrom(obj);
            if (data != null)
            {
                if (data.Rewards.Count == 0)
                {
                    PlayerData.SetExchangeRewardActivityIsReward(data.ActivityConfigId, true);
                }
                else
                {
                    PlayerData.SetExchangeRewardActivityTaskIsReward(data.ActivityConfigId, data.TaskId, true);
                    FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, data.Rewards);
                }
                FunUtil.SafePostEvent(EventHelper.UpdateExchangeRewardActivity);
            }
        }

        /// <summary>
        /// Asks the server to replace one task of an exchange activity;
        /// OnResRefreshExchangeRewardActivity applies the result.
        /// </summary>
        public static void ReqRefreshExchangeRewardActivity(long activityConfigId, long taskId)
        {
            ReqRefreshExchangeRewardActivity req = new ReqRefreshExchangeRewardActivity();
            req.ActivityConfigId = activityConfigId;
            req.TaskId = taskId;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqRefreshExchangeRewardActivity, req, OnResRefreshExchangeRewardActivity);
        }

        /// <summary>
        /// OldTaskId selects the cached task entry and NewTask is what replaces it. The activity
        /// update event is posted after the swap, so views rebuild from the new task.
        /// </summary>
        private static void OnResRefreshExchangeRewardActivity(byte[] data)
        {
            ResRefreshExchangeRewardActivity resInfo = ResRefreshExchangeRewardActivity.Parser.ParseFrom(data);
            if (resInfo != null)
            {
                PlayerData.UpdateExchangeRewardActivityTask(resInfo.ActivityConfigId, resInfo.OldTaskId, resInfo.NewTask);
                FunUtil.SafePostEvent(EventHelper.UpdateExchangeRewardActivity);
            }
        }

        /// <summary>
        /// Both ids are sent, and ReqAwardBootCampActivityCallBack uses the TaskId returned in the
        /// reply to tell which kind of reward was granted.
        /// </summary>
        public static void ReqAwardBootCampActivity(long activityConfigId, long taskId)
        {
            var req = new ReqAwardBootCampActivity() { ActivityConfigId = activityConfigId, TaskId = taskId };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAwardBootCampActivity, req, ReqAwardBootCampActivityCallBack);
        }

        /// <summary>
        /// A reply TaskId of 0 selects the activity-level reward. The rewards are posted, and the
        /// cached BootCampActivityInfo gets RewardFlag 2 and is written back. Any other TaskId only
        /// marks that task as rewarded. The refresh event carries the TaskId, so a view can tell
        /// which case happened.
        /// </summary>
        private static void ReqAwardBootCampActivityCallBack(byte[] obj)
        {
            ResAwardBootCampActivity resInfo = ResAwardBootCampActivity.Parser.ParseFrom(obj);
            if (resInfo.TaskId == 0)
            {
                FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, resInfo.Rewards);
                // Precondition: the activity with this config id must already be cached in
                // PlayerData, because the result is used directly.
                BootCampActivityInfo activityInfo = PlayerData.GetActivityDataById<BootCampActivityInfo>(resInfo.ActivityConfigId);
                activityInfo.RewardFlag = 2;
                PlayerData.UpdateBootCampActivity(activityInfo);
            }
            else
            {
                PlayerData.SetBootCampActivityTaskIsReward(resInfo.ActivityConfigId, resInfo.TaskId, true);
                FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, resInfo.Rewards);
            }
            FunUtil.SafePostEvent(EventHelper.RefreshBootCampActivityView, resInfo.TaskId);
        }

        /// <summary>
        /// config is sent as ConfigId; the reply echoes it back so the callback can mark that star
        /// entry.
        /// </summary>
        public static void ReqAwardCirculationActivityStar(long activityConfigId, int config)
        {
            var req = new ReqAwardCirculationActivityStar();
            req.ActivityConfigId = activityConfigId;
            req.ConfigId = config;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAwardCirculationActivityStar, req, OnResAwardCirculationActivityStar);
        }

        /// <summary>
        /// The reward popup event is posted only when rewards exist. The star entry is still marked
        /// rewarded, and the activity update event is still posted, even when the reward list is
        /// empty.
        /// </summary>
        private static void OnResAwardCirculationActivityStar(byte[] data)
        {
            ResAwardCirculationActivityStar resInfo = ResAwardCirculationActivityStar.Parser.ParseFrom(data);
            if (resInfo != null)
            {
                if (resInfo.Rewards.Count > 0)
                {
                    FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, resInfo.Rewards);
                }
                PlayerData.UpdateCirculationActivityStarReward(resInfo.ActivityConfigId, resInfo.ConfigId, true);
                FunUtil.SafePostEvent(EventHelper.UpdateCirculationActivity);
            }
        }

        /// <summary>
        /// A server-initiated push: it only forwards non-empty rewards. It changes nothing in
        /// PlayerData and posts no activity update event.
        /// </summary>
        public static void OnPushCirculationActivityReward(byte[] data)
        {
            PushCirculationActivityReward resInfo = PushCirculationActivityReward.Parser.ParseFrom(data);
            if(resInfo != null)
            {
                if(resInfo.Rewards.Count > 0)
                {
                    FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, resInfo.Rewards);
                }
            }
        }

        /// <summary>
        /// Only ActivityConfigId is set on the message, so its TaskId keeps the protobuf default;
        /// the command type sent is ReqAwardLoginActivity.
        /// </summary>
        public static void ReqAwardLoginActivity(long activityConfigId)
        {
            var req = new ReqAwardBootCampActivity() { ActivityConfigId = activityConfigId };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAwardLoginActivity, req, ReqAwardLoginActivityCallBack);
        }

        /// <summary>
        /// Nothing happens unless the reply carries rewards. With rewards, a cached activity has
        /// RewardNum reset to 0, is written back, and the login view refresh event is posted. The
        /// rewards are then posted whether or not the activity was cached.
        /// </summary>
        private static void ReqAwardLoginActivityCallBack(byte[] obj)
        {
            var resInfo = ResAwardLoginActivity.Parser.ParseFrom(obj);
            if (resInfo != null)
            {
                if (resInfo.Rewards.Count > 0)
                {
                    // Checking ContainsKey first avoids the exception the dictionary indexer would
                    // throw for an activity config id that is not cached.
                    if (PlayerData.ActivityInfos.ContainsKey(resInfo.ActivityConfigId))
                    {
                        ActivityInfo activityInfo = PlayerData.ActivityInfos[resInfo.ActivityConfigId];
                        activityInfo.RewardNum = 0;
                        PlayerData.UpdateActivityInfo(activityInfo);
                        FunUtil.SafePostEvent(EventHelper.RefreshLoginRewarActivity);
                    }
                    FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, resInfo.Rewards);
                }
            }
        }

        /// <summary>
        /// The reply is stored by ReqStrongestLordHistoryRankInfoCallBack; this call itself returns
        /// nothing.
        /// </summary>
        public static void ReqStrongestLordHistoryRankInfo(long activityConfigId)
        {
            var req = new ReqStrongestLordHistoryRankInfo() { ActivityConfigId = activityConfigId };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqStrongestLordHistoryRankInfo, req, ReqStrongestLordHistoryRankInfoCallBack);
        }

        /// <summary>
        /// The rank info is stored only when RankList is present. This callback posts no event of
        /// its own.
        /// </summary>
        private static void ReqStrongestLordHistoryRankInfoCallBack(byte[] obj)
        {
            var resInfo = ResStrongestLordHistoryRankInfo.Parser.ParseFrom(obj);
            if (resInfo != null && resInfo.RankList != null)
            {
                PlayerData.UpdateStrongestLordHistoryRankInfo(resInfo);
            }
        }

        /// <summary>
        /// targetIndex is sent as IndexId, and the reply's IndexId decides which reward slot is
        /// marked as taken.
        /// </summary>
        public static void ReqStrongestLordReward(long activityConfigId, int targetIndex)
        {
            var req = new ReqStrongestLordActivityReward() { ActivityConfigId = activityConfigId, IndexId = targetIndex };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqStrongestLordActivityReward, req, ReqStrongestLordRewardCallBack);
        }

        /// <summary>
        /// The slot is marked rewarded and the rewards are forwarded only when the reply has
        /// rewards. An empty list leaves the cached activity state unchanged.
        /// </summary>
        private static void ReqStrongestLordRewardCallBack(byte[] obj)
        {
            var resInfo = ResStrongestLordActivityReward.Parser.ParseFrom(obj);
            if (resInfo != null && resInfo.Rewards.Count > 0)
            {
                PlayerData.UpdateStrongestLordActivityInfoReward(resInfo.ActivityConfigId, resInfo.IndexId, true);
                FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, resInfo.Rewards);
            }
        }

        /// <summary>
        /// Only the activity config id is sent; ReqShareFacebookActRewardCallBack applies the
        /// result.
        /// </summary>
        public static void ReqShareFacebookActReward(long activityConfigId)
        {
            var req = new ReqShareFacebookActReward() { ActivityConfigId = activityConfigId };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqShareFacebookActReward, req, ReqShareFacebookActRewardCallBack);
        }

        /// <summary>
        /// The floating tip, read from the localisation table by key, is shown for any parsed
        /// reply. If the activity is cached, its RewardNum is set to 0 and its Status to Ended, and
        /// then it is written back through UpdateActivityInfo.
        /// </summary>
        private static void ReqShareFacebookActRewardCallBack(byte[] obj)
        {
            var resInfo = ResShareFacebookActReward.Parser.ParseFrom(obj);
            if (resInfo != null)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Activity_Facebook_Popup_Liked"));
                if (PlayerData.ActivityInfos.ContainsKey(resInfo.ActivityConfigId))
                {
                    ActivityInfo activityInfo = PlayerData.ActivityInfos[resInfo.ActivityConfigId];
                    activityInfo.RewardNum = 0;
                    activityInfo.Status = ActivityStatus.Ended;
                    PlayerData.UpdateActivityInfo(activityInfo);
                }
            }
        }

        /// <summary>
        /// Binds each alliance push command type to one handler. Some handlers are methods in this
        /// class, and others go straight to PlayerData methods that take the raw bytes.
        /// </summary>
        private static void RegistAllianceMsg()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceInfo, UpdateAllianceInfoMsg);      // 工会信息更新
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushDismissAlliance, PlayerData.DismissAlliancePush);    // 工会解散通知
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceJoinConditionChange, PlayerData.AllianceJoinChange);    // 工会申请配置改变

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceMemberAdd, PushAllianceMemberAddMsg);  //有成员加入联盟
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceMemberUpdate, PushAllianceMemberUpdateMsg);  //成员信息发生改变
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceMemberDel, PushAllianceMemberDelMsg);   //成员被剔除该联盟
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceMemberTitleChange, UpdateMemberTitle);    // 工会成员职位变更
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAlliancePermissionChange, UpdatePermission);   // 成员职位关联权限变更
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceMemberLeave, MemberLeave);     // 成员离开工会

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceHelpAdd, AllianceHelpAdd);   // 工会加入协助

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceHelpDel, AllianceHelpDel);   // 工会协助取消

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceHelpUpdate, AllianceHelpUpdate);   // 工会加速信息更新

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceHelpInfo, OtherHelpMe);   // 有人帮助我

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceBattleMovementAdd, AllianceBattleStateAdd);   // 添加战备记录

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceBattleMovementDel, AllianceBattleStateDel);   // 战备取消

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceBattleMovementUpdate, AllianceBattleStateUpdate);   // 战备更新

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceTreasureInfoDel, AllianceTreasureInfoDel);    // 寻宝信息删除

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceTreasureHelpInfoDel, AllianceTreasureHelpInfoDel);  // 寻宝协助信息删除

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceTreasureInfoUpdate, AllianceTreasureInfoUpdate);  // 寻宝信息更新

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceTreasureHelpInfoAdd, AllianceTreasureHelpInfoAdd);   // 寻宝协助信息添加

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceCenterAdd, PlayerData.GameAllianceBuildingAdd);    // 联盟建筑添加

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceCenterDel, PlayerData.GameAllianceBuildingDel);    // 联盟建筑删除

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceBuilding, PlayerData.UpdateAllianceBuilding);    // 联盟建筑更新

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceBuildingDel, PlayerData.UpdateAllianceBuildingDel);   // 联盟建筑被毁

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceWarhouseInfo, PlayerData.UpdateAllianceWareHouseData);

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceTechEffectChange, OnPushAllianceTechEffectChange); // 军阶科技加成改变

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAllianceGiftGiant, OnPushAllianceGiftGiant); // 礼物巨人赠送社交礼物

        }

        /// <summary>
        /// If the player is not yet in an alliance, the whole pushed AllianceInfo is adopted with
        /// PlayerData.UpdateTime, and FirstJoinAlliance is cleared. After that, fields are merged
        /// one at a time: only non-empty strings and positive numbers overwrite cached values. A
        /// push can therefore carry a partial update, where empty or zero means unchanged. Example:
        /// a push with Name set and FlagId 0 renames the alliance but keeps its flag.
        /// </summary>
        private static void UpdateAllianceInfoMsg(byte[] obj)
        {
            PushAllianceInfo info = PushAllianceInfo.Parser.ParseFrom(obj);
            if (!PlayerData.IsInAlliance())
            {
                PlayerData.SetAlliance(info.AllianceInfo, PlayerData.UpdateTime);
                PlayerData.GetPlayerInfo().Data.FirstJoinAlliance = false;
            }
            if (!string.IsNullOrEmpty(info.AllianceInfo.Name))
            {
                PlayerData.GetAllianceInfo().Name = info.AllianceInfo.Name;
            }
            if (!string.IsNullOrEmpty(info.AllianceInfo.Nickname))
            {
                PlayerData.GetAllianceInfo().Nickname = info.AllianceInfo.Nickname;
            }
            if (info.AllianceInfo.FlagId > 0)
            {
                PlayerData.GetAllianceInfo().FlagId = info.AllianceInfo.FlagId;
            }
            if (!string.IsNullOrEmpty(info.AllianceInfo.Notice))
            {
                PlayerData.GetAllianceInfo().Notice = info.AllianceInfo.Notice;
            }
            if (!string.IsNullOrEmpty(info.AllianceInfo.Desc))
            {
                PlayerData.GetAllianceInfo().Desc = info.AllianceInfo.Desc;
            }
            if (info.AllianceInfo.MemberMaxCount > 0)
            {
                PlayerData.GetAllianceInfo().MemberMaxCount = info.AllianceInfo.MemberMaxCount;
            }

            Utility.SafePostEvent(EventHelper.AllianceUpdate);
        }

        /// <summary>
        /// Returns early when no alliance is cached. Otherwise, each cached help entry is replaced
        /// in place by the first pushed entry with the same Id. Pushed entries with unknown Ids are
        /// not added, and cached entries missing from the push stay as they are. Example: cached
        /// Ids [1,2,3] and pushed Ids [3,7] replace entry 3 and drop 7. The cost is cached count
        /// times pushed count.
        /// </summary>
        private static void AllianceHelpUpdate(byte[] obj)
        {
            if (PlayerData.GetAllianceInfo() == null)
            {
                return;
            }
            PushAllianceHelpUpdate info = PushAllianceHelpUpdate.Parser.ParseFrom(obj);
            AllianceInfo alliance = PlayerData.GetAllianceInfo();
            for (int i = 0; i < alliance.HelpInfo.Count; i++)
            {
                for (int j = 0; j < info.HelpInfo.Count; j++)
                {
                    if (alliance.HelpInfo[i].Id == info.HelpInfo[j].Id)
                    {
                        alliance.HelpInfo[i] = info.HelpInfo[j];
                        break;
                    }
                }
            }

            Utility.SafePostEvent(EventHelper.AllianceHelpUpdata);
        }

        /// <summary>
        /// The push carries a single HelpInfo. Only the first cached entry with a matching Id is
        /// removed. When nothing matches, the list is unchanged, but the update event is still
        /// posted.
        /// </summary>
        private static void AllianceHelpDel(byte[] obj)
        {
            if (PlayerData.GetAllianceInfo() == null)
            {
                return;
            }
            PushAllianceHelpDel info = PushAllianceHelpDel.Parser.ParseFrom(obj);
            AllianceInfo alliance = PlayerData.GetAllianceInfo();
            for (int i = 0; i < alliance.HelpInfo.Count; i++)
            {
                if (alliance.HelpInfo[i].Id == info.HelpInfo.Id)
                {
                    // The entry is removed by value. The break that follows stops the loop right
                    // away, so iteration never continues over the shortened list.
                    alliance.HelpInfo.Remove(alliance.HelpInfo[i]);
                    break;
                }
            }

            Utility.SafePostEvent(EventHelper.AllianceHelpUpdata);
        }
    }
}
