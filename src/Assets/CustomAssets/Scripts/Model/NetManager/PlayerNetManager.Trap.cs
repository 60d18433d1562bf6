/*
 * Sends the player's requests to the game server and applies the replies and server pushes to the
 * shared PlayerModel.PlayerData, for satellites, technology, the store, tasks, traps and VIP. Most
 * request methods build a protobuf message and hand it with a callback to PomeloClient, and each
 * callback parses the returned bytes, updates the player data and posts a UI event. The task
 * reward, trap create, trap speed-up and trap cancel paths work differently: they wrap the message
 * in a sync event, check it against the player data, and apply it locally through
 * PlayerState.UpdateState before sending, so the local state changes before the server answers.
 * The Regist methods bind push command types to handlers, and those handlers only run once they
 * are bound.
 */
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Building;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Google.Protobuf.Collections;
using System;
using Google.Protobuf;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Vip;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    /// <summary>
    /// 玩家数据请求管理类
    /// </summary> 
    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        #region 卫星
        /// <summary>
        /// The reply is handled by ReqSatelliteTrainCallBack; oneKey is forwarded unchanged as the
        /// message's Onekey flag.
        /// </summary>
        public static void ReqSatelliteTrain(long satelliteId, int type, bool oneKey = false)
        {
            ReqSatelliteTrain requireMessage = new ReqSatelliteTrain();
            requireMessage.Id = satelliteId;
            requireMessage.Type = type;
            requireMessage.Onekey = oneKey;

            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqSatelliteTrain, requireMessage, ReqSatelliteTrainCallBack);
        }

        private static void ReqSatelliteTrainCallBack(byte[] obj)
        {
            ResSatelliteInfo response = ResSatelliteInfo.Parser.ParseFrom(obj);

            // Listeners get the whole response only when it carries satellite info; this callback
            // does not write to the player data, unlike the show and activate callbacks.
            if (response.SatelliteInfo != null)
            {
                Utility.SafePostEvent(EventHelper.SatelliteTrainSuccess, response);
            }
        }
        public static void ReqSatelliteShow(long satelliteId)
        {
            ReqSatelliteShow requireMessage = new ReqSatelliteShow();
            requireMessage.Id = satelliteId;

            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqSatelliteShow, requireMessage, ReqSatelliteShowCallBack);
        }

        private static void ReqSatelliteShowCallBack(byte[] obj)
        {
            ResSatelliteInfo response = ResSatelliteInfo.Parser.ParseFrom(obj);
            // The show path passes 2 and the activate path passes 1 to UpdateSatelliteInfo. The
            // model is updated before the IsShow check, so it follows the server even when no show
            // event is posted.
            PlayerModel.PlayerData.UpdateSatelliteInfo(response.SatelliteInfo, 2);
            if (response.SatelliteInfo.IsShow)
            {
                Utility.SafePostEvent(EventHelper.SatelliteShowSuccess, response.SatelliteInfo.ConfigId);
            }
        }

        public static void ReqSatelliteActivate(int configId, int type)
        {
            ReqSatelliteActivate requireMessage = new ReqSatelliteActivate();
            requireMessage.ConfigId = configId;
            requireMessage.Type = type;

            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqSatelliteActivate, requireMessage, SatelliteActivateCallBack);
        }

        private static void SatelliteActivateCallBack(byte[] obj)
        {
            ResSatelliteInfo response = ResSatelliteInfo.Parser.ParseFrom(obj);
            PlayerModel.PlayerData.UpdateSatelliteInfo(response.SatelliteInfo, 1);
            // Unlike the show callback, the activation event is posted on every reply, carrying
            // the satellite's config id.
            Utility.SafePostEvent(EventHelper.SatelliteActivateSuccess, response.SatelliteInfo.ConfigId);
        }
        public static void ReqResExchangeItem(int itemId, int itemNum)
        {
            ReqResExchangeItem requireMessage = new ReqResExchangeItem();
            // The resource type is fixed to Gold here; callers only choose the item id and count.
            requireMessage.ResourceType = ResourceType.Gold;
            requireMessage.Item = new ProtoItem();
            requireMessage.Item.ItemId = itemId;
            requireMessage.Item.Count = itemNum;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqResExchangeItem, requireMessage, ResExchangeItemCallBack);
        }

        private static void ResExchangeItemCallBack(byte[] obj)
        {
            // The reply bytes are not parsed; the success event is posted for any reply that
            // reaches this callback.
            Utility.SafePostEvent(EventHelper.SatelliteResExchangeItemSuccess);
        }
        #endregion

        #region 科技
        /// <summary>
        /// ResSpeedTechnologyQueue is bound as a push here and is also the callback of
        /// ReqSpeedScienceQueue, so ResSpeedUpScience runs both for the server's push and for the
        /// direct reply.
        /// </summary>
        private static void RegistScienceMsg()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushTechnology, UpdatePushTechnology);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushTechnologyQueue, UpdatePushTechnologyQueue);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushTechnologyEffect, UpdateTechnologyEffect);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.ResSpeedTechnologyQueue, ResSpeedUpScience);
        }
        public static void ReqUpgradeScience(int techId)
        {
            ReqUpgradeTechnology req = new ReqUpgradeTechnology
            {
                TechId = techId
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqUpgradeTechnology, req, ResUpgradeScience);
        }
        public static void ReqSpeedScienceQueue(long qid, int itemId, int num, bool useCurrency)
        {
            ReqSpeedTechnologyQueue req = new ReqSpeedTechnologyQueue
            {
                QueueId = qid,
                ItemId = itemId,
                Num = num,
                UseCurrency = useCurrency
            };
            // useCurrency and the item id and count travel together in one message; this method
            // does no local validation before sending.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqSpeedTechnologyQueue, req, ResSpeedUpScience);
        }
        public static void ReqUpgradeScienceInstant(int techId)
        {
            ReqUpgradeTechnologyInstant req = new ReqUpgradeTechnologyInstant
            {
                TechId = techId
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqUpgradeTechnologyInstant, req, ResUpgradeScienceInstant);
        }

        private static void ResUpgradeScienceInstant(byte[] data)
        {
            var res = ResUpgradeTechnologyInstant.Parser.ParseFrom(data);
            // The instant upgrade sets the new level straight from the reply, with no queue
            // involved, then announces the change.
            if (res != null)
            {
                PlayerModel.PlayerData.UpdateScienceTechById(res.TechId, res.Level);
                Utility.SafePostEvent(EventHelper.OnScienceChangeEvent);
            }
        }
        private static void ResUpgradeScience(byte[] data)
        {
            // This callback changes no model data itself; queue entries for a normal upgrade are
            // added by UpdatePushTechnologyQueue when the server pushes them.
            var res = ResUpgradeTechnology.Parser.ParseFrom(data);
            Utility.SafePostEvent(EventHelper.OnScienceChangeEvent);
            Utility.SafePostEvent(EventHelper.OnScienceStartEvent);
        }
        private static void ResSpeedUpScience(byte[] data)
        {
            var res = ResSpeedTechnologyQueue.Parser.ParseFrom(data);
            // A queue is removed only when the reply says it finished; a partial speed-up leaves
            // the queue in place and only posts the change event.
            if (res.IsFinish)
            {
                PlayerModel.PlayerData.RemoveTechQueue(res.QueueId);
            }
            Utility.SafePostEvent(EventHelper.OnScienceChangeEvent);
        }
       
        private static void UpdatePushTechnology(byte[] data)
        {
            PushTechnology push = Com.Albetro.Cod.Protocol.PushTechnology.Parser.ParseFrom(data);
            if (push != null)
            {
                // The tech info is replaced first and ended queue entries are cleared after it, so
                // the two stay in step. The change event is posted even when the push fails to
                // yield a message.
                PlayerModel.PlayerData.UpdateScienceInfo(push.TechInfo);
                PlayerModel.PlayerData.ClearTechEndQueue();
            }
            Utility.SafePostEvent(EventHelper.OnScienceChangeEvent);
        }

        private static void UpdatePushTechnologyQueue(byte[] data)
        {
            PushTechnologyQueue push = PushTechnologyQueue.Parser.ParseFrom(data);
            if (push != null)
            {
                // Each queue entry in the push goes through AddTechQueue; an empty list adds
                // nothing, but the change event is still posted.
                foreach (TechnologyQueueInfo info in push.TechQueue)
                {
                    PlayerModel.PlayerData.AddTechQueue(info);
                }
            }
            Utility.SafePostEvent(EventHelper.OnScienceChangeEvent);
        }
       
        private static void UpdateTechnologyEffect(byte[] data)
        {
            PushTechnologyEffect push = PushTechnologyEffect.Parser.ParseFrom(data);
            if (push != null)
            {
                // Tech effects are replaced from the push before the shared change event fires.
                PlayerModel.PlayerData.SetScienceTechEffect(push.EffectInfo);
            }
            Utility.SafePostEvent(EventHelper.OnScienceChangeEvent);
        }
        #endregion

        #region 商店
        public static void ReqStoreInfo()
        {
            ReqStore req = new ReqStore();
            // The request carries no fields; the whole store list comes back and replaces the
            // stored item dictionary.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqStore, req, ResStoreInfoOK);
        }

        private static void ResStoreInfoOK(byte[] data)
        {
            ResStore res = ResStore.Parser.ParseFrom(data);
            PlayerModel.PlayerData.UpdateStoreItemInfoDic(res.StoreItemInfos);
        }
        public static void ReqStoreBuyItem(int id, int num)
        {
            ReqBuyItem req = new ReqBuyItem();
            req.Id = id;
            req.Num = num;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqBuyItem, req, ResStoreBuyItem);
        }
        private static void ResStoreBuyItem(byte[] data)
        {
            ResBuyItem res = ResBuyItem.Parser.ParseFrom(data);
            // The server's result code, the item and the current server time all go to the model,
            // which decides how to apply the purchase.
            PlayerModel.PlayerData.BuyStoreSingleItemInfo(res.ResultCode, res.ItemInfo, Utility.GetServerTime());
        }
        /// <summary>
        /// Resets one store item locally using the current server time; no request is sent.
        /// </summary>
        public static void ResetStorOneItemInfo(int id)
        {
            PlayerModel.PlayerData.ResetStoreSingleItemInfo(id, Utility.GetServerTime());
        }
        public static void ReqStoreOneItemInfo(int id)
        {
            ReqStoreOneItem req = new ReqStoreOneItem();
            req.Id = id;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqStoreOneItem, req, ResStoreOneItemInfo);
        }

        private static void ResStoreOneItemInfo(byte[] data)
        {
            ResStoreOneItem res = ResStoreOneItem.Parser.ParseFrom(data);
            // Refreshes a single store item from the reply, stamped with the current server time.
            PlayerModel.PlayerData.UpdateStoreSingleItemInfo(res.ItemInfo, Utility.GetServerTime());
        }
        #endregion

        #region 任务
        private static void RegistTaskMsg()
        {
        }
        public static void GetTaskRewardAndShow(PlayerData playerData, TaskInfo taskInfo)
        {
            // One server time is used both as the event's UpdateTime and for UpdateState, so the
            // local change and the event share a timestamp.
            long serverTime = Utility.GetServerTime();
            GetTaskRewardSyncEventData eventData = new GetTaskRewardSyncEventData
            {
                ReqReceiveTaskReward = new ReqReceiveTaskReward
                {
                    TaskConfigId = taskInfo.TaskConfigId,
                },
                _taskInfo = taskInfo,
                UpdateTime = serverTime
            };
            // If the event fails validation against the given player data, nothing is changed and
            // nothing is sent.
            if (eventData.IsEventValid(playerData))
            {
                PlayerState.UpdateState(playerData, eventData, serverTime);
                // The reward is applied locally before sending, and the reply callback is empty,
                // so the server's answer does not change the model here.
                PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqReceiveTaskReward, eventData.ReqReceiveTaskReward, bytes =>
                {
                });
            }
        }
        #endregion

        #region 任务活跃度
        public static void GetTaskActiveRewardAndShow(PlayerData playerData, TaskActivityType type, int activeConfigId)
        {
            long serverTime = Utility.GetServerTime();
            var eventData = new GetTaskActiveRewardSyncEventData
            {
                ReqReceiveTaskActivityReward = new ReqReceiveTaskActivityReward
                {
                    ActivityConfigId = activeConfigId,
                    ReceiveType = type,
                },
                UpdateTime = serverTime
            };
            if (eventData.IsEventValid(playerData))
            {
                // Same order as the task reward: validate, apply locally, then send. Unlike that
                // path, the reply is parsed and the activity info is replaced from it.
                PlayerState.UpdateState(playerData, eventData, serverTime);
                PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqReceiveTaskActivityReward, eventData.ReqReceiveTaskActivityReward, bytes =>
                {

                    ResReceiveTaskActivityReward res = ResReceiveTaskActivityReward.Parser.ParseFrom(bytes);
                    PlayerModel.PlayerData.UpdateTaskActivityInfo(res.PlayerTaskActivityInfo);
                   
                });
            }
        }
        #endregion

        #region 陷阱系统
        private static void RegistTrapMsg()
        {
            // Trap pushes go straight to PlayerData handlers rather than to methods in this class.
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushTrap, PlayerModel.PlayerData.OnReceivePushTraps);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushTrapQueueDel, PlayerModel.PlayerData.OnReceivePushTrapQueueDel);
        }
        /// <summary>
        /// 请求制造陷阱
        /// </summary>
        /// <param name="trapId">陷阱id</param>
        public static void ReqCreateTrap(int trapId, int count, long hostBuildingUid, bool isInstantFinish)
        {
            // A zero or negative count returns before any event is built or any request is sent.
            if(count <= 0)
            {
                return;
            }
            var serverTime = Utility.GetServerTime();
            // SimulateId is set to the server time. OnResCreateTrap passes the reply's SimulateId
            // together with the server's queue info to UpdateSimulateTrapQueueInfo.
            var eventData = new CreateTrapSyncEventData()
            {
                ReqCreateTrap = new ReqCreateTrap()
                {
                    TrapInfo = new TrapInfo()
                    {
                        TrapId = trapId,
                        Count = count
                    },
                    IsInstant = isInstantFinish,
                    HostBuildingUid = hostBuildingUid,
                    SimulateId = serverTime
                },
                UpdateTime = serverTime
            };
            // An invalid event, checked against the current player data, stops the request before
            // any local change is made.
            if (!eventData.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }
            // The local state is updated before the request, so the simulated queue exists before
            // the reply is handled.
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqCreateTrap, eventData.ReqCreateTrap, OnResCreateTrap);
        }

        private static void OnResCreateTrap(byte[] obj)
        {
            var resp = ResCreateTrap.Parser.ParseFrom(obj);
            PlayerModel.PlayerData.UpdateSimulateTrapQueueInfo(resp.SimulateId, resp.TrapQueueInfo);
        }

        /// <summary>
        /// The speed-up is sent as a notify, which has no reply callback, so UpdateState is the
        /// only client-side change made on this path.
        /// </summary>
        public static void NotifyTrapQueueSpeedUp(long queueId, long itemId, int num, int isUseCurrency)
        {
            var serverTime = Utility.GetServerTime();
            var notify = new NotifyTrapQueueSpeedUp()
            {
                QueueId = queueId,
                ItemId = itemId,
                IsUseCurrency = isUseCurrency,
                Num = num
            };
            var eventData = new TrapQueueSpeedUpSyncEventData()
            {
                NotifyTrapQueueSpeedUp = notify,
                UpdateTime = serverTime
            };
            if (eventData.IsEventValid(PlayerModel.PlayerData))
            {
                // The message sent is a separate instance with the same four fields as the one
                // that was validated and applied locally.
                var request = new NotifyTrapQueueSpeedUp();
                request.QueueId = queueId;
                request.ItemId = itemId;
                request.IsUseCurrency = isUseCurrency;
                request.Num = num;
                PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);
                PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyTrapQueueSpeedUp, request);
            }
        }

        public static void NotifyTrapQueueCancel(long queueId)
        {
            long serverTime = Utility.GetServerTime();
            // Cancel follows the same pattern: validate against the player data, apply the cancel
            // locally, then notify the server without waiting for a reply.
            var eventData = new CancelCreateTrapSyncEventDatacs()
            {
                NotifyTrapQueueCancel = new NotifyTrapQueueCancel()
                {
                    QueueId = queueId
                },
                UpdateTime = serverTime
            };
            if (!eventData.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyTrapQueueCancel, eventData.NotifyTrapQueueCancel);
        }

        public static void ReqGainTrap(long buildingId)
        {
            var request = new ReqGainTrap();
            request.HostBuildingUid = buildingId;
            // The trap reply is handled by OnResGainTrap, which refreshes both the trap count and
            // the queue.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqGainTrap, request, OnResGainTrap);
        }

        private static void OnResGainTrap(byte[] obj)
        {
            var resp = ResGainTrap.Parser.ParseFrom(obj);
            // The trap counts are refreshed before the queue info, and both happen before the
            // feedback event is posted.
            PlayerModel.PlayerData.UpdateTrapInfo(resp.TrapInfo);
            PlayerModel.PlayerData.UpdateTrapQueueInfo(resp.TrapQueueInfo);
            // Listeners get a new TrapInfo built from only the trap id and count in the reply.
            var info = new Com.Albetro.Cod.Protocol.TrapInfo()
            {
                TrapId = resp.TrapInfo.TrapId,
                Count = resp.TrapInfo.Count
            };
            FunUtil.SafePostEvent(EventHelper.GainTrapFeedBack, info);
        }
        public static void ReqTrapDimissed(int trapId, int count)
        {
            var request = new ReqTrapDimissed()
            {
                TrapInfo = new TrapInfo()
                {
                    TrapId = trapId,
                    Count = count
                }
            };
            // Dismissal is not applied locally; the trap counts change only when the reply
            // arrives.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqTrapDimissed, request, OnResTrapDimissed);
        }

        private static void OnResTrapDimissed(byte[] data)
        {
            var res = ResTrapDimissed.Parser.ParseFrom(data);
            // The reply's trap list replaces the stored trap info.
            if (res != null)
            {
                PlayerModel.PlayerData.UpdateTrapInfo(res.TrapInfos);
            }
        }
        #endregion

        #region Vip

        private static void RegistVipMsg()
        {
            // Three VIP pushes are bound here; only PushVipInfo's handler is in this class.
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushVipInfo, OnReceivePushVipInfo);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushVipEffect, OnReceivePushVipEffect);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushVipLevelNeedBuy, OnReceivePushVipLevelNeedBuy);
        }
        private static void OnReceivePushVipInfo(byte[] data)
        {
            var pvi = PushVipInfo.Parser.ParseFrom(data);
            EDebug.Log("[dev] get pushvipinfo ");
            if (pvi == null)
            {
                return;
            }
            //弹出当日首次登录增加vip奖励提示,累积登录天数增加尾随Vip点数提示
            if (pvi.PushVipType == PushVipType.DailyLogin && pvi.Exp > 0)
            {
                PlayerModel.PlayerData.VipDayLoginAdd = pvi.Exp;
                PlayerModel.PlayerData.GetPlayerInfo().Data.VipContinuousDay = pvi.ContinuousDay;
                PlayerModel.PlayerData.LoginedOpenUIArr.Add(LoginedOpenUIType.VIP_LOGIN);
                FunUtil.SafePostEvent(EventHelper.AddLoginedOpenUI, LoginedOpenUIType.VIP_LOGIN);
            }
            
            // VIP exp is overwritten on every push. The level-up popup is queued only when the
            // level differs; for example, a stored level of 3 and a pushed level of 4 sets the
            // level to 4 and adds VIP_UPGRADE.
            PlayerModel.PlayerData.VipExp = pvi.VipExp;
            if (PlayerModel.PlayerData.VipLevel != pvi.VipLevel)
            {
                PlayerModel.PlayerData.VipLevel = pvi.VipLevel;
                PlayerModel.PlayerData.LoginedOpenUIArr.Add(LoginedOpenUIType.VIP_UPGRADE);
                FunUtil.SafePostEvent(EventHelper.AddLoginedOpenUI, LoginedOpenUIType.VIP_UPGRADE);

            }
            // VipUpdateAction is posted for every push that parses, whether or not the level
            // changed.
            Utility.SafePostEvent(EventHelper.VipUpdateAction);
        }

        #endregion

    }
}
