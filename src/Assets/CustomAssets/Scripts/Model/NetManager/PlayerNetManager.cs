/*
 * Routes achievement and activity traffic between the server client and the local player model.
 * The registration methods subscribe push handlers that parse protobuf bytes and either write into
 * PlayerModel.PlayerData or post UI events. Reward and medal-display requests follow a fixed
 * order: build a sync event stamped with server time, validate it against player data, apply it
 * locally through PlayerState.UpdateState, and only then send the request. Responses post
 * reward-display events. GetActivityInfo answers from locally held activity data when it exists
 * and otherwise asks the server, logging any exception a callback throws.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.NetManager;
using UnityEngine;
using Google.Protobuf.Collections;
using Google.Protobuf;
using DG.Tweening;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;
using Assets.CustomAssets.Scripts.Model.Activity;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    #region 成就

    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        private static Coroutine _checkUpgradeCor;
        private static bool _isInstantFinish;
        private static Action _watchOtherCityCallBackAction;

        /// <summary>
        /// Must run before the server pushes achievements; until it does, PushAchievements bytes
        /// reach no handler here.
        /// </summary>
        private static void RegistAchievementMsg()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAchievements, OnAchievementsPush);
        }

        private static void OnAchievementsPush(byte[] bytes)
        {
            var push = PushAchievements.Parser.ParseFrom(bytes);
            // A null parse result leaves every achievement field unchanged.
            if (null == push)
            {
                return;
            }
            // Points, achievement infos and medal infos are written in this order from the same
            // push, so all three reflect one server snapshot.
            PlayerModel.PlayerData.AchievementValue = push.AchievementPoint;
            PlayerModel.PlayerData.UpdateAchievementInfos(push.AchievementInfo);
            PlayerModel.PlayerData.UpdateAchievementMedalInfos(push.AchievementMedalInfo);
        }

        public static void ReqAchievementReward(long id)
        {
            var rewardEvent = new AchievementRewardSyncEventData
            {
                ReqMsg = new ReqAchievementReward
                {
                    Id = id
                },
                UpdateTime = Utility.GetServerTime()
            };
            // If validation fails, neither the local state change nor the network request happens.
            if (!rewardEvent.IsEventValid(PlayerModel.PlayerData)) return;
            // The local player state is updated before the server replies. The event carries the
            // current server time, while the player's existing UpdateTime is passed as the
            // baseline.
            PlayerState.UpdateState(PlayerModel.PlayerData, rewardEvent, PlayerModel.PlayerData.UpdateTime);
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAchievementReward, rewardEvent.ReqMsg, OnResRewardAchievement);
        }

        private static void OnResRewardAchievement(byte[] bytes)
        {
            var res = ResAchievementReward.Parser.ParseFrom(bytes);
            // The reward popup event is posted only when the response parsed and carries
            // RewardInfo; otherwise the reply is ignored.
            if (res != null && res.RewardInfo != null)
            {
                Utility.SafePostEvent(EventHelper.DropShowRewardInfoAction, res.RewardInfo);

            }
        }

        public static void ReqAchievementDailyReward()
        {
            // Same validate, apply locally, then send sequence as the single-achievement reward,
            // but the request message has no fields.
            var rewardEvent = new AchievementDailyRewardSyncEventData()
            {
                ReqMsg = new ReqAchievementEveryDayReward
                {
                },
                UpdateTime = Utility.GetServerTime()
            };
            if (!rewardEvent.IsEventValid(PlayerModel.PlayerData)) return;
            PlayerState.UpdateState(PlayerModel.PlayerData, rewardEvent, PlayerModel.PlayerData.UpdateTime);
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAchievementEveryDayReward, rewardEvent.ReqMsg, OnResRewardAchievementDaily);
        }

        private static void OnResRewardAchievementDaily(byte[] bytes)
        {
            var res = ResAchievementEveryDayReward.Parser.ParseFrom(bytes);
            if (res != null && res.RewardInfo != null)
            {
                Utility.SafePostEvent(EventHelper.DropShowRewardInfoAction, res.RewardInfo);
                // Posted after the reward display event, and only when RewardInfo was present, so
                // listeners for the daily claim never fire on an empty response.
                Utility.SafePostEvent(EventHelper.GetDailyAchieveReward);

            }
        }
        //设置自己在指定位置展示的成就勋章
        public void ReqAchievementMedalShow(int pos, int medalCfgId)
        {
            // Unlike the other achievement requests this is an instance method, but it uses the
            // same sync-event path, so the medal at this position changes locally before the
            // server answers.
            var medalShowRequest = new AchievementMedalShowSyncEventData()
            {
                ReqMsg = new ReqAchievementMedalShow()
                {
                    Position = pos,
                    ConfigId = medalCfgId,
                },
                UpdateTime = Utility.GetServerTime()
            };
            if (!medalShowRequest.IsEventValid(PlayerModel.PlayerData))
                return;
            PlayerState.UpdateState(PlayerModel.PlayerData, medalShowRequest
                , PlayerModel.PlayerData.UpdateTime);
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAchievementMedalShow, medalShowRequest.ReqMsg, OnResAchievementMedalShow);
        }

        private static void OnResAchievementMedalShow(byte[] results)
        {
        }

        //获取其他玩家展示的成就勋章
        public void ReqOtherAchievementMedalShow(long playerId, int pos, Action<RepeatedField<OtherAchievementMedalInfo>> callback)
        {
            // A read-only query with no sync event, so it never touches PlayerModel state; results
            // go only to the caller's callback.
            var medalShowRequest = new ReqOtherAchievementMedalShow
            {
                PlayerId = playerId,
                Position = pos
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqOtherAchievementMedalShow, medalShowRequest, bytes =>
            {
                var res = ResOtherAchievementMedalShow.Parser.ParseFrom(bytes);
                if (res != null)
                {
                    // The callback receives the medal list only when the response parses to a
                    // non-null message.
                    callback(res.AchievementMedalInfo);
                }
            });
        }
    }
    #endregion

    #region 宽活动通用
    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        /// <summary>
        /// Subscribes four activity-related push handlers; it has to be called before those pushes
        /// can be handled.
        /// </summary>
        private static void RegistActivityMsg()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushActivityInfo, OnPushActivityInfo);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushLoginTogTab, OnPushLoginTogTab);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushHero2NewPlayerInfo, OnPushHero2NewPlayerInfo);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCirculationActivityReward, OnPushCirculationActivityReward);
        }

        public static void NotifyActivityInfo(long activityConfigId)
        {
            var req = new NotifyActivityInfo();
            req.ActivityConfigId = activityConfigId;
            // Sent with Notify rather than Request, so there is no response handler; any result
            // has to arrive through a push.
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyActivityInfo, req);
        }

        public static void OnPushActivityInfo(byte[] info)
        {
            var data = PushActivityInfo.Parser.ParseFrom(info);
            // Replaces the player's activity info with the pushed list.
            PlayerModel.PlayerData.SetActivityInfo(data.ActivityInfos);
        }

        public static void OnPushLoginTogTab(byte[] info)
        {
            var data = PushLoginTogTab.Parser.ParseFrom(info);
            // Only a value of exactly 1 enables the tab. For example, 0 or 2 both post false.
            FunUtil.SafePostEvent(EventHelper.RefreshActivityCenternTogTabEnable, data.LoginTogTab == 1);
        }

        ///<summary>
        /// 本地已有活动数据时直接回调，否则向服务器请求
        /// </summary>
        /// <typeparam name="TReq">请求消息类型</typeparam>
        /// <typeparam name="TActivity">活动数据类型</typeparam>
        /// <param name="cmd">请求命令</param>
        public static void GetActivityInfo<TReq, TActivity>(CmdWrapper.Types.CmdType cmd,
            long activityId, TReq req,
            Action<long, TActivity> callBackFromData,
            Action<CmdWrapper.Types.CmdType, byte[]> callBackFromByte)
            where TReq : IMessage
            where TActivity : class, IMessage
        {
            // A non-null entry of the requested type counts as cached, and the cached object is
            // fetched a second time for the callback.
            if (PlayerModel.PlayerData.GetActivityDataById<TActivity>(activityId) != null)
            {
                try
                {
                    // A null callback makes the cached path do nothing except return, and no
                    // request is sent.
                    if (callBackFromData != null)
                    {
                        callBackFromData(activityId, PlayerModel.PlayerData.GetActivityDataById<TActivity>(activityId));
                    }
                }
                catch (Exception e)
                {
                    // Callback exceptions are logged and swallowed so a faulty UI handler cannot
                    // break the caller.
                    EDebug.LogError(e.ToString());
                }
                // This return keeps a cache hit from also triggering a network request.
                return;
            }
            // The raw bytes are handed back together with the command, so one byte callback can
            // parse replies for several commands. Parsing and caching are left to the caller.
            PomeloClient.Instance.Request(cmd, req, (byte[] data) =>
            {
                try
                {
                    if (callBackFromByte != null)
                    {
                        callBackFromByte(cmd, data);
                    }
                }
                catch (Exception e)
                {
                    // As on the cached path, errors from the byte callback are logged and not
                    // rethrown inside the network response handler.
                    EDebug.LogError(e.ToString());
                }
            });
        }
    }
    #endregion
}
