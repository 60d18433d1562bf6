/*
 * Sends army and black-market requests to the server and applies the replies and pushes to the
 * shared PlayerData. Train, upgrade, dismiss and cancel share one sequence. Each builds a sync
 * event stamped with the current server time and drops it if IsEventValid rejects it. Otherwise it
 * applies the event locally through PlayerState.UpdateState and only then sends it, so the client
 * shows the change before any reply arrives. Reply handlers parse the protobuf bytes and write the
 * server's army or queue data over the local copy. The Regist methods bind handlers on
 * PomeloClient, so the matching pushes are handled only after they have run.
 */
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using static Assets.CustomAssets.Scripts.Model.Player.PlayerModel;
using Assets.CustomAssets.Scripts.Model.Player;
using BlackMarketItemType = Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.BlackMarketItemType;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        #region Army
        /// <summary>
        /// Arms pushes go straight to a PlayerData handler, while queue deletions pass through
        /// PushRemoveArmyQueue, which hands PlayerData only the queue id.
        /// </summary>
        static void RegistArmyMsg()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushArms, PlayerData.OnReceivePushArms);

            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushArmyQueueDel, PushRemoveArmyQueue);
        }

        public static void RequestUpgradeArmy(int armyFromId, int armyToId, int count, long hostBuildingUid, bool isInstantFinish)
        {
            // One server-time reading is used as SimulateId, as the event's UpdateTime and as the
            // time given to UpdateState, so the local change and the request carry the same stamp.
            long curServerTime = Utility.GetServerTime();
            UpgradeArmySyncEventData eventData = new UpgradeArmySyncEventData
            {
                ReqUpgradeArms = new ReqUpgradeArms
                {
                    ArmyInfo = new ArmyInfo
                    {
                        ArmyId = armyFromId,
                        Count = count
                    },
                    TargetArmyId = armyToId,
                    IsInstant = isInstantFinish,
                    HostBuildingUid = hostBuildingUid,
                    SimulateId = curServerTime,
                },
                UpdateTime = curServerTime
            };

            // A rejected event is dropped silently: nothing changes locally, nothing is sent, and
            // the caller gets no signal.
            if (!eventData.IsEventValid(PlayerData))
            {
                return;
            }
            // Local state changes before the request goes out; OnUpgradeArmsOk later puts the
            // server's queue for the host building in place.
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqUpgradeArms, eventData.ReqUpgradeArms, OnUpgradeArmsOk);
        }

        /// <summary>
        /// 请求训练部队
        /// </summary>
        public static void RequestTrainArmy(int armyId, int count, long hostBuildingUid, bool isInstantFinish)
        {
            long curServerTime = Utility.GetServerTime();
            TrainArmySyncEventData eventData = new TrainArmySyncEventData
            {
                ReqTrainArms = new ReqTrainArms
                {
                    ArmyInfo = new ArmyInfo
                    {
                        ArmyId = armyId,
                        Count = count
                    },
                    IsInstant = isInstantFinish,
                    HostBuildingUid = hostBuildingUid,
                    SimulateId = curServerTime,
                },
                UpdateTime = curServerTime
            };

            if (!eventData.IsEventValid(PlayerData))
            {
                return;
            }
            // Same order as the upgrade: local update first, then the request, whose reply
            // OnTrainArmsOk applies.
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqTrainArms, eventData.ReqTrainArms, OnTrainArmsOk);
        }


        /// <summary>
        /// 请求解雇部队
        /// </summary>
        public static void RequestDismissArmy(int armyId, int count)
        {
            long curServerTime = Utility.GetServerTime();
            // Unlike train and upgrade, the dismiss request carries no SimulateId and no host
            // building, only the troop id and count.
            var eventData = new DimissedSoldierSyncEventData
            {
                ReqDimissedArms = new ReqArmsDimissed
                {
                    ArmsInfo = new ArmyInfo
                    {
                        ArmyId = armyId,
                        Count = count,
                    },
                },
                UpdateTime = curServerTime
            };

            if (!eventData.IsEventValid(PlayerData))
            {
                return;
            }
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);

            // The reply handler applies the server's resulting army info.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqArmsDimissed, eventData.ReqDimissedArms, OnDismissSoldierOk);
        }

        public static void CancelTrainArmy(long armyQueueId)
        {
            long curServerTime = Utility.GetServerTime();
            CancelTrainArmySyncEventData eventData = new CancelTrainArmySyncEventData()
            {
                NotifyArmsQueueCancel = new NotifyArmsQueueCancel()
                {
                    QueueId = armyQueueId
                },
                UpdateTime = curServerTime
            };

            if (!eventData.IsEventValid(PlayerData))
            {
                return;
            }
            PlayerState.UpdateState(PlayerData, eventData, curServerTime);
            // Sent as a Notify with no reply handler, so after this call the client's view of the
            // queue rests on the local update and on later pushes such as PushArmyQueueDel.
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyArmsQueueCancel, eventData.NotifyArmsQueueCancel);
        }

        public static void CollectSolider(long buildingId)
        {
            // Collecting skips validation and local simulation. All state changes come from
            // OnCollectSoliderOk once the server answers.
            var req = new ReqGainArmy();
            req.HostBuildingId = buildingId;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqGainArmy, req, OnCollectSoliderOk);
        }

        private static void OnDismissSoldierOk(byte[] obj)
        {
            // Only the returned ArmsInfo is applied, and no queue is touched here.
            var res = ResArmsDimissed.Parser.ParseFrom(obj);
            if (res != null)
                PlayerData.UpdateArmyInfo(res.ArmsInfo);

            EDebug.Log("OnDismissSoldierOk");
        }
        private static void OnTrainArmsOk(byte[] obj)
        {
            ResTrainArms res = ResTrainArms.Parser.ParseFrom(obj);
            // Every queue of the host building is cleared before the reply is inserted, so no
            // earlier entry for that building stays beside the server's queue.
            if (res != null && res.ArmyQueueInfo != null)
            {
                //清除所有类型为训练队列
                PlayerData.RemoveAllArmyQueueByBuildingId(res.ArmyQueueInfo.HostBuildingUid);
                PlayerData.UpdateArmyQueueInfo(res.ArmyQueueInfo);
            }
            EDebug.Log("OnTrainArmsOk");
        }
        private static void OnUpgradeArmsOk(byte[] obj)
        {
            var res = ResUpgradeArms.Parser.ParseFrom(obj);

            // The same replacement as in OnTrainArmsOk, keyed on the host building of the returned
            // queue.
            if (res != null && res.ArmyQueueInfo != null)
            {
                //清除所有类型为训练队列
                PlayerData.RemoveAllArmyQueueByBuildingId(res.ArmyQueueInfo.HostBuildingUid);
                PlayerData.UpdateArmyQueueInfo(res.ArmyQueueInfo);
            }
            EDebug.Log("OnUpgradeArmsOk");
        }

        private static void OnCollectSoliderOk(byte[] obj)
        {
            var res = ResGainArmy.Parser.ParseFrom(obj);

            // The reply is used without a null check on ArmyQueue. The gain feedback below reads
            // the troop (TargetArmyId for a promotion queue, QueueType 1) and TotalCount from that
            // same queue.
            PlayerData.UpdateArmyQueueInfo(res.ArmyQueue);
            // The status event is posted after PlayerData already holds the returned queue.
            FunUtil.SafePostEvent(EventHelper.ArmyQueueStatusChangedAction, res.ArmyQueue);

            // For QueueType 1 with ArmyId 201, TargetArmyId 205 and TotalCount 30, the feedback
            // reports troop 205 with count 30. Any other type would report troop 201 with count
            // 30.
            var armyType = new ArmyInfo()
            {
                ArmyId = res.ArmyQueue.QueueType == 1 ? res.ArmyQueue.TargetArmyId : res.ArmyQueue.ArmyId,
                Count = res.ArmyQueue.TotalCount
            };
            FunUtil.SafePostEvent(EventHelper.GainArmyFeedBack, armyType);
        }
        private static void PushRemoveArmyQueue(byte[] obj)
        {
            // Only the id from the push is used to remove the queue.
            var res = PushArmyQueueDel.Parser.ParseFrom(obj);
            PlayerData.RemoveArmyQueueInfo(res.Id);
        }
        #endregion

        #region BlackMarket

        static void RegistBlackMarketMsg()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushBlackMarket, OnReceivePushBlackMarketInfo);
        }

        #region OnReceivePushBlackMarketInfo

        //推送黑市自动生成
        static void OnReceivePushBlackMarketInfo(byte[] data)
        {
            // A null parse result ends the handler before anything is stored.
            PushBlackMarket BlackMarketInfo = PushBlackMarket.Parser.ParseFrom(data);
            if (BlackMarketInfo == null)
                return;

            PlayerData.SetPlayerBlackMarketInfo(BlackMarketInfo.BlackMarketInfo);
            // The tip event fires only when the push marks the market as new. Other pushes just
            // overwrite the stored info.
            if (BlackMarketInfo.IsNew)
            {
                //黑市红点提示
                FunUtil.SafePostEvent(EventHelper.UICommonTipAction, HomeBaseTipType.BlackMarket);
            }
        }
        #endregion

        /// <summary>
        /// 请求生成黑市
        /// </summary>
        public static void ReqCreateBlackMarket()
        {
            var request = new ReqCreateBlackMarket { };
            // No callback is passed, so this method changes no local data. In this file only the
            // PushBlackMarket handler stores market info.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqCreateBlackMarket, request, null);
        }

        /// <summary>
        /// 请求刷新黑市
        /// </summary>
        public static void ReqRefreshBlackMarket()
        {
            var request = new ReqRefreshBlackMarket { };
            // Refresh also passes no callback and stores nothing itself.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqRefreshBlackMarket, request, null);
        }

        /// <summary>
        /// 请求兑换黑市物品
        /// </summary>
        /// <param name="id"></param>
        public static void ReqExchangedBalckMarket(long id)
        {
            var request = new ReqExchangeBlackMarket
            {
                Id = id,
            };

            // The reply is handled by OnReqExchangedBalckMarketCallBack, which reduces the
            // exchanged item locally.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqExchangeBlackMarket, request, OnReqExchangedBalckMarketCallBack);

        }
        private static void OnReqExchangedBalckMarketCallBack(byte[] obj)
        {
            var result = ResExchangeBlackMarket.Parser.ParseFrom(obj);
            if (result != null)
            {
                var id = result.Id;
                // Only a positive id from the reply marks the item. An id of 0 or less leaves the
                // market data unchanged.
                if (id > 0)
                {
                    PlayerData.UpdateBlackMarketItemInfo(BlackMarketItemType.ItemReduceType, id);
                }
            }
        }
        #endregion
    }
}
