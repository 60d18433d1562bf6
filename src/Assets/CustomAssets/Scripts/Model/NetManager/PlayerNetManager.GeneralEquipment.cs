/*
 * Sends the player's friend, blacklist, equipment, work-queue, dress-plan, talent and
 * harbour-reward requests through PomeloClient.Instance, and applies the server's replies and
 * pushes to PlayerModel.PlayerData. Each request builds a protocol message, tags it with a CmdType
 * and passes a callback that receives the raw reply bytes. The callbacks parse those bytes, write
 * into PlayerData, then post an EventHelper event so listeners can refresh. Server pushes reach
 * their handlers only after RegistGeneralEquipMsg has bound them to their command types. Talent
 * and potential requests first validate a sync-event object against PlayerData and apply it
 * through PlayerState before sending.
 */
namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
    using Com.Albetro.Cod.Protocol;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UFramework;
    using UnityEngine;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.Model.Network.Socket;

    using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;

    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        /// <summary>
        /// The caller's ok delegate gets the raw reply bytes; nothing here parses them or touches
        /// PlayerData, so the caller must do both.
        /// </summary>
        public static void BlackFriendReq(Action<byte[]> ok, long playerid)
        {
            ReqBlackListAdd ReqMsg = new ReqBlackListAdd();
            ReqMsg.PlayerId = playerid;
            PomeloClient.Instance.Request(CmdType.ReqBlackListAdd, ReqMsg, ok);
        }

        /// <summary>
        /// Index and count are passed through unchecked, so the paging bounds are whatever the
        /// caller sends; the reply goes to ok undecoded.
        /// </summary>
        public static void ReqRecommendFriendList(Action<byte[]> ok, int index, int count)
        {
            ReqRecommendFriendList req = new ReqRecommendFriendList();
            req.Index = index;
            req.Count = count;
            PomeloClient.Instance.Request(CmdType.ReqRecommendFriendList, req, ok);
        }

        /// <summary>
        /// The nickname is sent as given, with no trimming or length check on this side.
        /// </summary>
        public static void ReqSearchFriendList(Action<byte[]> ok, string nickName)
        {
            ReqSearchFriendList req = new ReqSearchFriendList();
            req.NickName = nickName;
            PomeloClient.Instance.Request(CmdType.ReqSearchFriendList, req, ok);
        }

        public static void ReqBlackListRemove(Action<byte[]> ok, long playerId)
        {
            ReqBlackListRemove req = new ReqBlackListRemove();
            req.PlayerId = playerId;
            PomeloClient.Instance.Request(CmdType.ReqBlackListRemove, req, ok);
        }

        /// <summary>
        /// Unlike the Req* methods above, the reply goes to a fixed callback that stores the list
        /// and raises an event, so callers listen for OnGetFriendListSuccessEvent instead of
        /// passing a delegate.
        /// </summary>
        public static void GetMyFriendList()
        {
            ReqFriendList req = new ReqFriendList();
            PomeloClient.Instance.Request(CmdType.ReqFriendList, req, CallBackMyFriend);
        }

        public static void GetBlockFriendList()
        {
            ReqBlackList req = new ReqBlackList();
            PomeloClient.Instance.Request(CmdType.ReqBlackList, req, CallBackBlockFriend);
        }

        /// <summary>
        /// Replaces the stored blacklist with the parsed BlackInfos before posting the success
        /// event, so listeners that read PlayerData when the event fires see the new list.
        /// </summary>
        private static void CallBackBlockFriend(byte[] data)
        {
            ResBlackList blackList = ResBlackList.Parser.ParseFrom(data);
            PlayerModel.PlayerData.SetFriendBlackList(blackList.BlackInfos);
            Utility.SafePostEvent(EventHelper.OnGetBlackListSuccessEvent);
        }

        /// <summary>
        /// Same order as the blacklist callback: FriendInfos are stored first and the event is
        /// posted after, so handlers read the new list.
        /// </summary>
        private static void CallBackMyFriend(byte[] data)
        {
            ResFriendList friendList = ResFriendList.Parser.ParseFrom(data);
            PlayerModel.PlayerData.SetFriendList(friendList.FriendInfos);
            Utility.SafePostEvent(EventHelper.OnGetFriendListSuccessEvent);
        }

        //-------------------------------------------------------------------
        // 装备系统
        //-------------------------------------------------------------------
        private static void RegistGeneralEquipMsg()
        {
            // Binds each of the seven push commands to its handler. The handlers are private and
            // no other method here calls them, so until this runs they receive nothing.
            var pomelo = PomeloClient.Instance;
            pomelo.On(CmdType.PushAllGeneralEquipmentInfo, OnPushAllGeneralEquipmentInfo);
            pomelo.On(CmdType.PushGeneralEquipmentInfo, OnPushGeneralEquipmentInfo);
            pomelo.On(CmdType.PushDelGeneralEquipmentInfo, OnPushDelGeneralEquipmentInfo);
            pomelo.On(CmdType.PushCommonQueueInfo, OnPushCommonQueueInfo);
            pomelo.On(CmdType.PushAllCommonQueueInfo, OnPushAllCommonQueueInfo);
            pomelo.On(CmdType.PushEquipDressDesign, OnPushEquipDressDesign);
            pomelo.On(CmdType.PushEquipEffect, OnPushEquipEffect);
        }

       

        /// <summary>
        /// Full snapshot: stored equipment is cleared first and every entry is then reapplied, so
        /// equipment missing from the push is dropped. An empty Equipments list leaves the player
        /// with no equipment and still posts the change event.
        /// </summary>
        private static void OnPushAllGeneralEquipmentInfo(byte[] data)
        {
            PushAllGeneralEquipmentInfo msg = PushAllGeneralEquipmentInfo.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            PlayerModel.PlayerData.ClearGeneralEquip();
            foreach (var item in msg.Equipments)
            {
                PlayerModel.PlayerData.UpdateEquipment(item);
            }
            //刷新所有的装备
            FunUtil.SafePostEvent(EventHelper.OnGeneralEquipChangeAciton);
        }

        /// <summary>
        /// Incremental counterpart of the snapshot: one equipment entry is updated and all others
        /// are kept.
        /// </summary>
        private static void OnPushGeneralEquipmentInfo(byte[] data)
        {
            PushGeneralEquipmentInfo msg = PushGeneralEquipmentInfo.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            PlayerModel.PlayerData.UpdateEquipment(msg.Equipment);
            FunUtil.SafePostEvent(EventHelper.OnGeneralEquipChangeAciton);
        }

        /// <summary>
        /// Removes each listed uid and posts a single change event after the whole batch rather
        /// than one per id; an empty id list still posts it.
        /// </summary>
        private static void OnPushDelGeneralEquipmentInfo(byte[] data)
        {
            PushDelGeneralEquipmentInfo msg = PushDelGeneralEquipmentInfo.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            foreach (var item in msg.EquipmentsIds)
            {
                PlayerModel.PlayerData.DelEquipmentByUid(item);
            }
            FunUtil.SafePostEvent(EventHelper.OnGeneralEquipChangeAciton);
        }

        /// <summary>
        /// Same clear-then-refill pattern as the equipment snapshot, applied to common queues, so
        /// queues absent from the push are dropped.
        /// </summary>
        private static void OnPushAllCommonQueueInfo(byte[] data)
        {
            PushAllCommonQueueInfo msg = PushAllCommonQueueInfo.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            PlayerModel.PlayerData.ClearCommonQueue();
            foreach (var item in msg.Queues)
            {
                PlayerModel.PlayerData.UpdateCommonQueue(item);
            }
            FunUtil.SafePostEvent(EventHelper.OnCommonQueueChangeAciton);
        }
        /// <summary>
        /// Stores the queue and posts the queue event before any tip logic, so the model is up to
        /// date even when the tip path returns early.
        /// </summary>
        private static void OnPushCommonQueueInfo(byte[] data)
        {
            PushCommonQueueInfo msg = PushCommonQueueInfo.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            PlayerModel.PlayerData.UpdateCommonQueue(msg.Queue);
            FunUtil.SafePostEvent(EventHelper.OnCommonQueueChangeAciton);
            // A Finish reason triggers a tip naming the produced equipment, found by chaining
            // config tables: queue LogicConfigId to ItemExchange, its DropId to DropShow, its
            // first ItemId to GeneralEquipment. For example, a drop listing items A and B shows a
            // tip only for A; an empty ItemId list, or an id with no equipment row, ends without a
            // tip.
            if (msg.Reason == CommonQueueStateChangeReason.Finish && msg.Queue != null)
            {
                ItemExchange exchange = GdsManager.Instance.GetGds<GdsItemExchange>().GetItemById(msg.Queue.LogicConfigId);
                DropShow gds = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(exchange.DropId);
                if (gds.ItemId.Count == 0)
                    return;
                GeneralEquipment item = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(gds.ItemId[0]);
                if (item == null)
                {
                    return;
                }
                // The item's Name is itself a language key, so it is localized first and then
                // passed as the argument of the UI_GeneralEquipment_63 template.
                FunUtil.SafePostEvent(EventHelper.OnShowFloatTipsAction, LangUtil.GetString("UI_GeneralEquipment_63", LangUtil.GetString(item.Name)));
            }
        }

        /// <summary>
        /// Hands the effect info straight to PlayerData and posts no event here.
        /// </summary>
        private static void OnPushEquipEffect(byte[] data)
        {
            PushEquipEffect msg = PushEquipEffect.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            PlayerModel.PlayerData.OnPushEquipEffect(msg.EffectInfo);
        }

        /// <summary>
        /// Client-side gate before sending: every listed piece must exist in PlayerData, have a
        /// config row, and have EquipLevel not above CurrentLevel. The first piece that fails any
        /// check aborts the whole request, with nothing sent and no callback. Example: EquipLevel
        /// 30 with CurrentLevel 25 returns early; EquipLevel 25 passes. An empty OpEquipments list
        /// skips the loop and the request is sent.
        /// </summary>
        public static void ReqDressOrDownGeneralEquipment(ReqDressOrDownGeneralEquipment req)
        {
            foreach (var item in req.OpEquipments)
            {
                GeneralEquipmentInfo info = PlayerModel.PlayerData.GetEquipmentByUid(item.EquipmentId);
                if (info == null)
                {
                    return;
                }
                GeneralEquipment gds = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(info.ConfigId);
                if (gds == null)
                {
                    return;
                }
                if (gds.EquipLevel > PlayerModel.PlayerData.CurrentLevel)
                {
                    Debug.Log("Level not Match" + gds.EquipLevel + " < " + PlayerModel.PlayerData.CurrentLevel);
                    return;
                }
            }
            PomeloClient.Instance.Request(CmdType.ReqDressOrDownGeneralEquipment, req, OnResDressOrDownGeneralEquipment);
        }

        /// <summary>
        /// Applies only the equipment entries the server returned, then posts both the general
        /// change event and the grid change event.
        /// </summary>
        private static void OnResDressOrDownGeneralEquipment(byte[] data)
        {
            ResDressOrDownGeneralEquipment msg = ResDressOrDownGeneralEquipment.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            //刷新装备UI
            foreach (var item in msg.Equipments)
            {
                PlayerModel.PlayerData.UpdateEquipment(item);
            }
            FunUtil.SafePostEvent(EventHelper.OnGeneralEquipChangeAciton);
            FunUtil.SafePostEvent(EventHelper.OnGeneralEquipGridChange);
        }

        public static void ReqCommonQueueSpeedUp(ReqCommonQueueSpeedUp req)
        {
            PomeloClient.Instance.Request(CmdType.ReqCommonQueueSpeedUp, req, OnResForceQueueSpeedUp);
        }

        private static void OnResForceQueueSpeedUp(byte[] data)
        {
        }

        public static void ReqCommonQueueCancle(long queueId)
        {
            ReqCommonQueueCancle req = new ReqCommonQueueCancle
            {
                QueueId = queueId
            };
            PomeloClient.Instance.Request(CmdType.ReqCommonQueueCancle, req, OnResForceQueueCancle);
        }

        private static void OnResForceQueueCancle(byte[] data)
        {

        }

        public static void ReqMaterialsCompound(ReqMaterialsCompound req)
        {
            PomeloClient.Instance.Request(CmdType.ReqMaterialsCompound, req, OnResMaterialsCompound);
        }

        private static void OnResMaterialsCompound(byte[] data)
        {

        }

        public static void ReqGeneralEquipmentDecompose(ReqGeneralEquipmentDecompose req)
        {
            PomeloClient.Instance.Request(CmdType.ReqGeneralEquipmentDecompose, req, OnResGeneralEquipmentDecompose);
        }

        private static void OnResGeneralEquipmentDecompose(byte[] data)
        {

        }

        public static void ReqMaterialsDecompound(ReqMaterialsDecompound req)
        {
            PomeloClient.Instance.Request(CmdType.ReqMaterialsDecompound, req, OnResMaterialsDecompound);
        }

        private static void OnResMaterialsDecompound(byte[] data)
        {

        }

        /// <summary>
        /// Dress plans are rebuilt from scratch: the plan dictionary is cleared directly, then each
        /// pushed design is stored, so an empty push leaves no saved plans.
        /// </summary>
        private static void OnPushEquipDressDesign(byte[] data)
        {
            PushEquipDressDesign msg = PushEquipDressDesign.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            PlayerModel.PlayerData._generalEquipmentDressPlanDic.Clear();
            foreach (var item in msg.EquipmentDressDesign)
            {
                PlayerModel.PlayerData.UpdataEquipDressPlan(item);
            }
            FunUtil.SafePostEvent(EventHelper.OnGeneralEquipDressPlanChange);
        }

        public static void ReqSaveEquipDressDesign(ReqSaveEquipDressDesign req)
        {
            PomeloClient.Instance.Request(CmdType.ReqSaveEquipDressDesign, req, OnResSaveEquipDressDesign);
        }

        /// <summary>
        /// Saving updates only the one returned design and leaves the other stored plans in place.
        /// </summary>
        private static void OnResSaveEquipDressDesign(byte[] data)
        {
            ResSaveEquipDressDesign msg = ResSaveEquipDressDesign.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            PlayerModel.PlayerData.UpdataEquipDressPlan(msg.EquipmentDressDesign);
            FunUtil.SafePostEvent(EventHelper.OnGeneralEquipDressPlanChange);
        }

        /// <summary>
        /// idx is sent as the plan's IndexId with no range check here.
        /// </summary>
        public static void ReqUseEquipDressDesign(int idx)
        {
            ReqUseEquipDressDesign reqMsg = new ReqUseEquipDressDesign();
            reqMsg.IndexId = idx;
            PomeloClient.Instance.Request(CmdType.ReqUseEquipDressDesign, reqMsg, OnResUseEquipDressDesign);
        }

        /// <summary>
        /// ResetEquipDressState runs before the returned equipment is applied, so the server's
        /// entries are the last write for those pieces. The grid event is posted before the general
        /// change event.
        /// </summary>
        private static void OnResUseEquipDressDesign(byte[] data)
        {
            ResUseEquipDressDesign msg = ResUseEquipDressDesign.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            PlayerModel.PlayerData.ResetEquipDressState();
            //刷新装备UI
            foreach (var item in msg.Equipments)
            {
                PlayerModel.PlayerData.UpdateEquipment(item);
            }
            FunUtil.SafePostEvent(EventHelper.OnGeneralEquipGridChange);
            FunUtil.SafePostEvent(EventHelper.OnGeneralEquipChangeAciton);

        }


        //将领天赋升级
        public void RequestUpgradeGeneralTalent(int sheet, int talentId)
        {
            // These talent methods are instance methods, unlike the static ones above. A single
            // server timestamp serves as the event's UpdateTime and as the time passed to
            // PlayerState.UpdateState, so validation and the state update agree on time. If
            // IsEventValid fails, neither the local update nor the request happens.
            long nowTime = Utility.GetServerTime();
            UpgradeGeneralTalentSyncEventData data = new UpgradeGeneralTalentSyncEventData()
            {
                Req = new ReqUpgradeGeneralTalent()
                {
                    TalentSheet = sheet,
                    TalentId = talentId
                },
                UpdateTime = nowTime
            };

            if (!data.IsEventValid(PlayerModel.PlayerData))
                return;

            PlayerState.UpdateState(PlayerModel.PlayerData, data, nowTime);
            // The request carries data.Req, the same message object the event was validated with.
            PomeloClient.Instance.Request(CmdType.ReqUpgradeGeneralTalent, data.Req,
                ResponseUpgradeGeneralTalent);
        }

        private void ResponseUpgradeGeneralTalent(byte[] data)
        {


        }
        //将领天赋直接满级
        public void RequestUpgradeGeneralTalentMax(int sheet, int talentId)
        {
            // Same validate, update and send sequence as the single-level upgrade, using the
            // max-level message and command.
            long nowTime = Utility.GetServerTime();
            UpgradeMaxGeneralTalentSyncEventData Data = new UpgradeMaxGeneralTalentSyncEventData()
            {
                Req = new ReqUpgradeGeneralTalentMax()
                {
                    TalentSheet = sheet,
                    TalentId = talentId
                },
                UpdateTime = nowTime
            };

            if (!Data.IsEventValid(PlayerModel.PlayerData))
                return;

            PlayerState.UpdateState(PlayerModel.PlayerData, Data, nowTime);
            PomeloClient.Instance.Request(CmdType.ReqUpgradeGeneralTalentMax, Data.Req,
                ResponseUpgradeGeneralTalentMax);
        }
        private void ResponseUpgradeGeneralTalentMax(byte[] data)
        {


        }
        //重置将领天赋
        public void RequestResetGeneralTalent(int sheet)
        {
            // Reset follows the same sequence; only the sheet number is sent.
            long nowTime = Utility.GetServerTime();
            ResetGeneralTalentSyncEventData Data = new ResetGeneralTalentSyncEventData()
            {
                Req = new ReqResetGeneralTalent()
                {
                    Sheet=sheet,
                },
                UpdateTime = nowTime
            };

            if (!Data.IsEventValid(PlayerModel.PlayerData))
                return;

            PlayerState.UpdateState(PlayerModel.PlayerData, Data, nowTime);
            PomeloClient.Instance.Request(CmdType.ReqResetGeneralTalent, Data.Req,
                ResponseResetGeneralTalent);
        }
        private void ResponseResetGeneralTalent(byte[] data)
        {


        }
        //将领天赋方案激活
        public void RequestUseGeneralTalent(int sheet)
        {
            // Same sequence, but here the request message sits in currentSheet rather than in a
            // Req property.
            long nowTime = Utility.GetServerTime();
            UseGeneralTalentSheetSyncEventData eventData =
                    new UseGeneralTalentSheetSyncEventData()
                    {
                        currentSheet = new ReqActiveGeneralTalent()
                        {
                          Sheet=sheet
                        },
                        UpdateTime = nowTime
                    };


            if (!eventData.IsEventValid(PlayerModel.PlayerData))
                return;

            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, nowTime);
            PomeloClient.Instance.Request(CmdType.ReqActiveGeneralTalent, eventData.currentSheet,
            ResUseGeneralTalent);
        }
        /// <summary>
        /// Stores the server's CurrentSheet rather than the requested sheet, so PlayerData follows
        /// the server's answer before GeneralTalentUpdateAction is posted.
        /// </summary>
        private void ResUseGeneralTalent(byte[] data)
        {
            ResActiveGeneralTalent msg = ResActiveGeneralTalent.Parser.ParseFrom(data);
            if (msg == null)
            {
                return;
            }
            PlayerModel.PlayerData.CurrentTalentSheet = msg.CurrentSheet;

            FunUtil.SafePostEvent(EventHelper.GeneralTalentUpdateAction);
        }
        //奖励收取
        public void ReqRewardHarbour()
        {
            // Unlike the talent requests, the event is only validated and PlayerState.UpdateState
            // is not called, so harbour data changes only when the reply arrives.
            HarbourRewardSyncEventData syncEventData = new HarbourRewardSyncEventData()
            {
                ReqMsg = new ReqRewardHarbour(),
                UpdateTime = Utility.GetServerTime()
            };
            if (!syncEventData.IsEventValid(PlayerModel.PlayerData))
                return;
            PomeloClient.Instance.Request(CmdType.ReqRewardHarbour, syncEventData.ReqMsg,
                OnResRewardHarbour);
        }
        private void OnResRewardHarbour(byte[] obj)
        {
            // The reply's HarbourInfo is stored before RewardDropId is posted, so the reward
            // display runs against the updated harbour state.
            ResRewardHarbour resRewardHarbour = ResRewardHarbour.Parser.ParseFrom(obj);
            if (obj == null)
                    return;
                PlayerModel.PlayerData.SetHarbourInfo(resRewardHarbour.HarbourInfo);
                Utility.SafePostEvent(EventHelper.DropShowRewardAction, resRewardHarbour.RewardDropId);
        }

        public static bool SaveSoldierForFull(ProtoHero ph)
        {
            return true;
        }

        public static void SaveSoldier(long heroid, int armytypeid)
        {

        }

        public static void SaveSoldier(long heroid, int armytypeid, int count)
        {
        }

        public static void SavePvPCampaignHeroSoldier(long heroid, int armytypeid, int count)
        {
        }

        public static void SaveBack(byte[] obj)
        {

        }

        //研究天赋
        public static void StuduPotential(long heroid, int talentid)
        {
            // Static, but follows the same validate, update and send sequence as the talent
            // requests, with the hero id and talent config id carried in reqHeroTalentLearn; the
            // reply goes to StudyBack.
            long nowTime = Utility.GetServerTime();
            HeroStudyPotentialSyncEventData Data = new HeroStudyPotentialSyncEventData()
            {
                reqHeroTalentLearn = new ReqHeroTalentLearn()
                {
                    HeroId = heroid,
                    TalentConfigId = talentid
                },
                UpdateTime = nowTime
            };

            if (!Data.IsEventValid(PlayerModel.PlayerData))
                return;

            PlayerState.UpdateState(PlayerModel.PlayerData, Data, nowTime);
            PomeloClient.Instance.Request(CmdType.ReqHeroTalentLearn, Data.reqHeroTalentLearn, StudyBack);
        }
    }

}
