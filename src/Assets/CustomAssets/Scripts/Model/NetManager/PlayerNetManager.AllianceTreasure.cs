/*
 * Sends the client's alliance requests and applies the server's alliance pushes and replies to the
 * local player model. The features covered are help calls, battle-movement queues, leader
 * transfer, rally marches, alliance buildings, tech upgrades, treasures, gifts and area unlocking.
 * Request methods fill a protobuf message and send it through PomeloClient, either with Request
 * and a reply callback or with Notify and no reply. Handlers parse the reply or push bytes, write
 * the result into PlayerModel.PlayerData and usually post an EventHelper event so views can
 * refresh. Several handlers turn a relative RemainTime into absolute StartTime and EndTime values
 * from the current server time. Tech upgrades are tracked by a coroutine that is kept in
 * _checkUpgradeCor.
 */
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using LitJson;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {

        /// <summary>
        /// Ask help from an alliance friend.
        /// </summary>
        /// <param name="ht">Ht.</param>
        /// <param name="id">Identifier.</param>
        public static void ReqCallAllianceHelpMsg(HelpType ht,long id){
            // The reply is routed to CallHelpBack, whose body is empty, so a successful help call
            // changes no local state and raises no event.
            var req = new ReqCallAllianceHelp ();
            req.HelpType = ht;
            req.Id = id;
            PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqCallAllianceHelp, req, CallHelpBack, null);
        }

        private static void CallHelpBack(byte[] obj){

        }


        /// <summary>
        /// Alliance bttle state update.
        /// </summary>
        /// <param name="obj">Object.</param>
        private static void AllianceBattleStateUpdate(byte[] obj){
            // If the player has no alliance info, the push is dropped before parsing and the local
            // queue list is left untouched.
            if (PlayerModel.PlayerData.GetAllianceInfo () == null) {
                return;
            }
            var ret = PushAllianceBattleMovementUpdate.Parser.ParseFrom (obj);
            AllianceBattleMovementInfo info = ret.BattleMovement;
            // The entry is stamped with absolute start and end times before it replaces the stored
            // one, so the stored copy carries local deadlines.
            RefreshExtraData(info);
            AllianceInfo allianceInfo = PlayerModel.PlayerData.GetAllianceInfo ();
            // The entry is matched by QueueId and replaced in place. If no stored entry has that
            // QueueId, the update is discarded rather than appended, but the event below is still
            // posted.
            for (int i = 0; i < allianceInfo.BattleMovementInfo.Count; i++) {
                if (allianceInfo.BattleMovementInfo [i].QueueId == info.QueueId) {
                    allianceInfo.BattleMovementInfo [i] = info;
                    break;
                }
            }
            Utility.SafePostEvent (EventHelper.AllianceBattleStateUpdata);
        }

        /// <summary>
        /// Alliance bttle state del.
        /// </summary>
        /// <param name="obj">Object.</param>
        private static void AllianceBattleStateDel(byte[] obj){
            // Same alliance guard as the update push: without alliance info the delete is ignored.
            if (PlayerModel.PlayerData.GetAllianceInfo () == null) {
                return;
            }
            var ret = PushAllianceBattleMovementDel.Parser.ParseFrom (obj);
            
            AllianceInfo allianceInfo = PlayerModel.PlayerData.GetAllianceInfo ();
            for (int i = 0; i < allianceInfo.BattleMovementInfo.Count; i++) {
                // Only the first entry whose QueueId matches is removed. The immediate break stops
                // the loop from stepping over the list after it has shifted.
                if (allianceInfo.BattleMovementInfo [i].QueueId == ret.QueueId) {
                    allianceInfo.BattleMovementInfo.Remove(allianceInfo.BattleMovementInfo [i]);
                    break;
                }
            }
            Utility.SafePostEvent (EventHelper.AllianceBattleStateUpdata);
        }


        /// <summary>
        /// Alliance bttle state add.
        /// </summary>
        /// <param name="obj">Object.</param>
        private static void AllianceBattleStateAdd(byte[] obj){
            if (PlayerModel.PlayerData.GetAllianceInfo () == null) {
                return;
            }
            // An add push can carry several movements at once, so the result is a repeated field
            // rather than a single entry.
            var ret = PushAllianceBattleMovementAdd.Parser.ParseFrom (obj);

            RepeatedField<AllianceBattleMovementInfo> infos = ret.BattleMovement;

            // Every incoming entry is stamped first, so entries that replace existing ones and
            // entries that are appended both get fresh end times.
            for (int i = 0; i < infos.Count; i++) {
                RefreshExtraData(infos [i]);
            }
            AllianceInfo allianceInfo = PlayerModel.PlayerData.GetAllianceInfo ();
            // This is an upsert by QueueId. For example, if the stored queues are 5 and 7 and the
            // push carries 7 and 9, the stored 7 is replaced and 9 is appended, giving 5, 7 and 9.
            for (int j = 0; j < infos.Count; j++) {
                bool isHave = false;
                AllianceBattleMovementInfo info = infos [j];
                for (int i = 0; i < allianceInfo.BattleMovementInfo.Count; i++) {
                    if (allianceInfo.BattleMovementInfo [i].QueueId == info.QueueId) {
                        allianceInfo.BattleMovementInfo [i] = info;
                        isHave = true;
                        break;
                    }
                }
                if (isHave == false) {
                    allianceInfo.BattleMovementInfo.Add (info);
                }
            }
            Utility.SafePostEvent (EventHelper.AllianceBattleStateUpdata);
        }

        /// <summary>
        /// Turns the server's relative RemainTime into absolute times on the message object itself.
        /// For example, a server time of 1000 and a RemainTime of 300 give StartTime 1000 and
        /// EndTime 1300.
        /// </summary>
        private static void RefreshExtraData(AllianceBattleMovementInfo info)
        {
            info.StartTime = Utility.GetServerTime ();
            info.EndTime = info.StartTime+info.RemainTime;
        }
        /// <summary>
        /// Trans the leader.
        /// </summary>
        /// <param name="id">Identifier.</param>
        public static void TransLeader(long id){
            var req = new ReqTransferAlliance ();
            req.TargetId = id;
            // The reply handler ignores the payload and only posts AllianceTransLeaderEvent, so
            // any model change after a transfer must come from other messages.
            PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqTransferAlliance, req, TransBackMsg, null);
        }

        private static void TransBackMsg(byte[] obj){
            Utility.SafePostEvent (EventHelper.AllianceTransLeaderEvent);
        }

        /// <summary>
        /// 集结出征
        /// </summary> 集结目标点， 部队信息，英雄列表， 带兵数，集结时间
        /// <param name="to">To.</param>
        /// <param name="info">Info.</param>
        /// <param name="heros">Heros.</param>
        /// <param name="soldiers">Soldiers.</param>
        /// <param name="massTime">Mass time.</param>
        public static void AggregationFight(TileCoordinate to, MarchAction info, List<long> heros, Dictionary<int, int> soldiers, int massTime,long marchId,Action<byte[]> okAction){
            // Passes the rally target, troops, heroes and mass time to
            // RequestNetManager.StartMarch, with null and 0 for the remaining optional arguments.
            // okAction receives the raw reply bytes.
            RequestNetManager.StartMarch (to, info, heros, soldiers, massTime,marchId,null,null,0, okAction);
        }

        /// <summary>
        /// Builds the alliance building in world.放置联盟建筑
        /// </summary>
        /// <param name="configId">Config identifier.</param>
        /// <param name="point">Point.</param>
        public static void BuildAllianceBuildingInWorld(int configId,TileCoordinate point){
            var req = new ReqPlaceAllianceBuilding ();
            req.BuildingConfigId = configId;
            req.Position = point;
            // The reply goes to an empty handler, so placing a building updates nothing locally
            // from this call.
            PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqPlaceAllianceBuilding,req,BuildAllianceBuildingInWorldBack,null);
        }

        private static void BuildAllianceBuildingInWorldBack(byte[] data){

        }

        /// <summary>
        /// Teardowns the alliance building.联盟建筑拆除
        /// </summary>
        /// <param name="id">Identifier.</param>

        public static void TearDownAllianceBuilding(long id,Action<byte[]> act){
            var req= new ReqRemoveAllianceBuilding();
            req.Id = id;
            // The caller's act is the reply callback and gets the raw bytes; this method changes
            // no local state itself.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqRemoveAllianceBuilding,req,act,null);
        }



     // 请求联盟部队召回
        public static void AllianceMarchReCall(long marchQueueId){
            var req = new NotifyMarchAllianceRecall ();
            req.MainMarchId = marchQueueId;
            // Sent with Notify, so there is no reply callback and the caller gets no confirmation
            // through this method.
            PomeloClient.Instance.Notify (CmdWrapper.Types.CmdType.NotifyMarchAllianceRecall,req);
        }

        public static void GetAllianceMarchInfo(long marchid,Action<byte[]> act){
            var req = new ReqMarchMassInfo ();
            req.MarchId = marchid;
            // act must parse the reply bytes itself; nothing here stores the rally info.
            PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqMarchMassInfo, req, act, null);
        }
        // 请求解散集结部队
        public static void AllianceMarchDismiss(long marchId){
            var req = new NotifyMarchMassDismiss ();
            req.MarchId = marchId;
            // The callback argument is null, so any reply to the dismiss request is not handled
            // here.
            PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.NotifyMarchMassDismiss,req,null,null);
        }

        // 请求迁移集结部队（原来的集结消息）
        public static void AllianceReqMarchMassRepatriate(long marchid,long backmarchid,Action<byte[]> act){
            var req = new ReqMarchMassRepatriate ();
            req.MainMarchId = marchid;
            req.MassMarchId = backmarchid;
            // MainMarchId identifies the rally and MassMarchId identifies the joined march; the
            // reply bytes go to act unparsed.
            PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqMarchMassRepatriate, req, act, null);
        }
        // 请求部队助战信息
        public static void AllianceReqMarchAssistInfo(ReqMarchAssistInfo.Types.IdType idt,long id,Action<byte[]> act){
            var req = new ReqMarchAssistInfo ();
            req.Id = id;
            req.IdType = idt;
            // IdType tells the server how to read id; the parsed result is left to act.
            PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqMarchAssistInfo,req,act,null);
        }


        /// <summary>
        /// Updates the information of the alliance technique.
        /// </summary>
        /// <param name="list">List.</param>
        private static void UpdateAllianceTech(RepeatedField<AllianceTechInfo> list)
        {
            // The new tech list is stored first, because both the scan below and the coroutine
            // read PlayerModel.PlayerData.AllianceTechs rather than list.
            PlayerModel.PlayerData.SetAllianceTech(list);
            // _checkedid is emptied whenever a fresh tech list arrives.
            _checkedid.Clear();
            // Any running check loop is stopped before a new one may start, so repeated tech
            // updates do not leave two loops polling at once.
            EndCheckAllianceTechUpgrade();
            bool hasUpgrading = false;
            for(int i = 0; i < PlayerModel.PlayerData.AllianceTechs.Count; ++i)
            {
                AllianceTechInfo info = PlayerModel.PlayerData.AllianceTechs[i];
                if (info.Upgrading != null) hasUpgrading = true;
            }
            // The polling loop is started only when at least one tech has a non-null Upgrading
            // entry.
            if (hasUpgrading) _checkUpgradeCor = Utility.UtilityStartCoroutine(CheckAllianceTechUpgradeTimeEvent());
        }

        /// <summary>
        /// Polls once per frame with no exit of its own; it ends only when
        /// EndCheckAllianceTechUpgrade stops it through _checkUpgradeCor.
        /// </summary>
        private static IEnumerator CheckAllianceTechUpgradeTimeEvent()
        {
            while (true)
            {
                yield return null;
                CheckAllianceTechUpgrade();
            }
        }

        private static void CheckAllianceTechUpgrade()
        {
            // A null tech list stops the loop, which keeps the per-frame check from failing on
            // missing data.
            if (PlayerModel.PlayerData.AllianceTechs == null)
            {
                EndCheckAllianceTechUpgrade();
                return;
            }
            bool hasUpgrading = false;
            for (int i = 0; i < PlayerModel.PlayerData.AllianceTechs.Count; ++i)
            {
                AllianceTechInfo info = PlayerModel.PlayerData.AllianceTechs[i];
                if (info.Upgrading == null) continue;
                // The comparison is strict, so a tech whose EndTime equals the server time is
                // still counted as upgrading for that frame and finishes on a later one.
                if (info.Upgrading.EndTime < Utility.GetServerTime())
                {
                    // Completion is applied locally: one level is added, the milestone is reset
                    // and Upgrading is cleared. For example, with two upgrades ending at 100 and
                    // 200 and a server time of 150, only the first finishes and the loop keeps
                    // running until the time passes 200.
                    info.LevelInfo.Level += 1;
                    info.LevelInfo.Milestone = 0;
                    info.Upgrading = null;
                    
                    // The event is posted once for each tech that finishes, so two techs finishing
                    // in the same frame post it twice.
                    Utility.SafePostEvent(EventHelper.AllianceTechUpdata);
                }
                else
                {
                    hasUpgrading = true;
                }
            }
            // When no upgrade is still pending after the scan, the coroutine stops itself from
            // inside its own loop.
            if (hasUpgrading == false)
            {
                EndCheckAllianceTechUpgrade();
            }
        }

        private static void EndCheckAllianceTechUpgrade()
        {
            // The stop is skipped when no coroutine handle is held.
            if (_checkUpgradeCor != null) Utility.UtilityStopCoroutine(_checkUpgradeCor);
        }







        /// <summary>
        /// 请求联盟宝藏数据
        /// </summary>
        public static void RequestAllianceTreasureData()
        {
            ReqAllianceTreasure req = new ReqAllianceTreasure();
            // The request carries no fields; the whole treasure state comes back in the reply.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceTreasure, req, ResAllianceTreasureData);
        }


        /// <summary>
        /// (自己的)宝藏开启
        /// </summary>
        private static void ResAllianceTreasureData(byte[] data)
        {
            ResAllianceTreasure res = ResAllianceTreasure.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }
            // The bulk overloads are given the current server time along with the lists, while the
            // single-item overloads further down get items whose times were already stamped by the
            // handler.
            PlayerModel.PlayerData.UpdateAllianceTreasure(res.Treasure, Utility.GetServerTime());
            PlayerModel.PlayerData.UpdateAllianceTreasureHelps(res.TreasureHelpInfo, Utility.GetServerTime());
            
            // The remaining counters and the last refresh time are copied as received; the
            // server's values replace the local ones.
            PlayerModel.PlayerData.AllianceTreasureRemainHelpTimes = res.RemainHelpTimes;
            PlayerModel.PlayerData.AllianceTreasureRemainOpenTimes = res.RemainOpenTimes;
            PlayerModel.PlayerData.AllianceTreasureRefreshTimes = res.RefreshTimes;
            PlayerModel.PlayerData.AllianceTreasureLastRefreshTime = res.LastRefreshTime;
            
            Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
        }


        /// <summary>
        /// 请求开启宝藏(真正开启宝藏)
        /// </summary>
        /// <param name="Id"></param>
        public static void RequestAllianceTreasureCD(long Id)
        {
            ReqOpenAllianceTreasure req = new ReqOpenAllianceTreasure();
            req.Id = Id;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqOpenAllianceTreasure, req, ResAllianceTreasureCD);
        }


        private static void ResAllianceTreasureCD(byte[] data)
        {
            ResOpenAllianceTreasure res = ResOpenAllianceTreasure.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }
            AllianceTreasureInfo info = res.Treasure;
            // The opened treasure gets absolute start and end times from its RemainTime before it
            // is stored.
            info.StartTime = Utility.GetServerTime();
            info.EndTime = info.StartTime + info.RemainTime;

            PlayerModel.PlayerData.UpdateAllianceTreasure(info);
            // Only the open counter comes back with this reply, so the help and refresh counters
            // are left as they were.
            PlayerModel.PlayerData.AllianceTreasureRemainOpenTimes = res.RemainOpenTimes;
            
            Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
        }

        /// <summary>
        /// 请求帮助(别人的)开启宝藏
        /// </summary>
        /// <param name="id"></param>
        public static void RequestAllianceTreasureHelp(long id)
        {
            ReqHelpAllianceTreasure req = new ReqHelpAllianceTreasure();
            req.TreasureHelpId = id;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqHelpAllianceTreasure, req, ResAllianceTreasureHelp);
        }


        private static void ResAllianceTreasureHelp(byte[] data)
        {
            ResHelpAllianceTreasure res = ResHelpAllianceTreasure.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }
            AllianceTreasureHelpInfo info = res.TreasureHelpInfo;
            // info and res.TreasureHelpInfo are the same object, so the times stamped here are
            // present in the item passed to UpdateAllianceTreasureHelps.
            info.StartTime = Utility.GetServerTime();
            info.EndTime = info.StartTime + info.RemainTime;
            PlayerModel.PlayerData.UpdateAllianceTreasureHelps(res.TreasureHelpInfo);
            PlayerModel.PlayerData.AllianceTreasureRemainHelpTimes = res.RemainHelpTimes;
            
            Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
        }


        /// <summary>
        /// 请求刷新宝藏
        /// </summary>
        public static void RequestRefreshAllianceTreasure()
        {
            ReqRefreshTreasureActive req = new ReqRefreshTreasureActive();
            // The refresh request has no fields; the reply carries the new treasure list and the
            // refresh count.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqRefreshTreasureActive, req, ResRefreshAllianceTreasure);
        }


        private static void ResRefreshAllianceTreasure(byte[] data)
        {
            ResRefreshTreasureActive res = ResRefreshTreasureActive.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }
            // The refreshed list is stored with the current server time, and Times replaces
            // AllianceTreasureRefreshTimes.
            PlayerModel.PlayerData.UpdateAllianceTreasure(res.Treasure, Utility.GetServerTime());
            PlayerModel.PlayerData.AllianceTreasureRefreshTimes = res.Times;
            
            Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
        }


        /// <summary>
        /// 推送删除宝藏
        /// </summary>
        private static void AllianceTreasureInfoDel(byte[] data)
        {
            PushAllianceTreasureInfoDel res = PushAllianceTreasureInfoDel.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }
            // Removal is by the id from the push, followed by the same refresh event as the other
            // treasure handlers.
            PlayerModel.PlayerData.DeleteAllianceTreasure(res.Id);
            
            Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
        }


        /// <summary>
        /// 推送删除宝藏求助信息
        /// </summary>
        private static void AllianceTreasureHelpInfoDel(byte[] data)
        {
            PushAllianceTreasureHelpInfoDel res = PushAllianceTreasureHelpInfoDel.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }
            // Help entries are removed by id, separately from the treasures themselves.
            PlayerModel.PlayerData.DeleteAllianceTreasureHelps(res.Id);
            
            Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
        }


        /// <summary>
        /// 推送新增宝藏求助信息
        /// </summary>
        private static void AllianceTreasureHelpInfoAdd(byte[] data)
        {
            PushAllianceTreasureHelpInfoAdd res = PushAllianceTreasureHelpInfoAdd.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }
            AllianceTreasureHelpInfo info = res.TreasureHelpInfo;
            // A new help entry is stamped the same way as other timed items, so its EndTime is
            // relative to the moment the push is handled.
            info.StartTime = Utility.GetServerTime();
            info.EndTime = info.StartTime + info.RemainTime;
            PlayerModel.PlayerData.UpdateAllianceTreasureHelps(info);
            
            Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
        }


        /// <summary>
        /// 推送更新宝藏信息
        /// </summary>
        private static void AllianceTreasureInfoUpdate(byte[] data)
        {
            PushAllianceTreasureInfoUpdate res = PushAllianceTreasureInfoUpdate.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }
            AllianceTreasureInfo info = res.Treasure;
            // An updated treasure replaces the stored one after it is stamped; no counters change
            // here.
            info.StartTime = Utility.GetServerTime();
            info.EndTime = info.StartTime + info.RemainTime;
            PlayerModel.PlayerData.UpdateAllianceTreasure(info);
            
            Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
        }
        private static void OnPushAllianceGiftGiant(byte[] obj)
        {

            // The push is parsed before the alliance check, and the result is discarded when the
            // player is not in an alliance.
            var res = PushAllianceGiftGiant.Parser.ParseFrom(obj);
            if (!PlayerModel.PlayerData.IsInAlliance())
            {
                return;
            }
            // No event is posted here; the update goes only through UpdateAllianceGiftData.
            PlayerModel.PlayerData.UpdateAllianceGiftData(res.AllianceGiftGiant);
        }
        /// <summary>
        /// 请求联盟礼包数据
        /// </summary>
        public static void ReqAllianceGiftInfo()
        {
            var req = new ReqAllianceGiftCommanList();
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceGiftCommanList, req, ResAllianceGiftInfo);
        }

        private static void ResAllianceGiftInfo(byte[] obj)
        {
            var res = ResAllianceGiftCommanList.Parser.ParseFrom(obj);

            // Both the large gift data and the full list of common gifts are replaced from one
            // reply, with no alliance check.
            PlayerModel.PlayerData.UpdateAllianceGiftData(res.AllianceGiftGiant);
            PlayerModel.PlayerData.UpdateAllAllianceGifts(res.AllianceGiftCommons);

        }

        /// <summary>
        /// 请求礼包打开
        /// </summary>
        public static void ReqOpenGift(long giftId, bool isAllOpen = false)
        {
            var req = new ReqOpenAllianceGift();
            req.GiftId = giftId;
            req.IsAllOpen = isAllOpen;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqOpenAllianceGift, req, ResOpenGift);
        }

        private static void ResOpenGift(byte[] obj)
        {
            var res = ResOpenAllianceGift.Parser.ParseFrom(obj);
            // More than one gift in the reply goes through the bulk update, exactly one through
            // the single-gift update, and an empty list changes nothing.
            if (res.AllianceGiftCommons.Count > 1)
            {
                PlayerModel.PlayerData.UpdateAllianceGifts(res.AllianceGiftCommons);
            }
            else if (res.AllianceGiftCommons.Count == 1)
            {
                PlayerModel.PlayerData.UpdateSingleAllianceGift(res.AllianceGiftCommons[0]);
            }
        }

        /// <summary>
        /// 请求礼包删除
        /// </summary>
        public static void ReqDeleteGift(long giftId, bool isAllDelete = false)
        {
            var req = new ReqDelAllianceGift();
            req.GiftId = giftId;
            req.IsAllDel = isAllDelete;
            // The reply handler is empty, and the local deletion below runs right after sending,
            // so the model changes without waiting for the server to confirm.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqDelAllianceGift, req, ResDeleteGift);

            // With isAllDelete, DeleteAllUselessGift runs and giftId is not used locally;
            // otherwise only that gift is removed.
            if (isAllDelete)
            {
                PlayerModel.PlayerData.DeleteAllUselessGift();
            }
            else
            {
                PlayerModel.PlayerData.DeleteAllianceGift(giftId);
            }

        }
        private static void ResDeleteGift(byte[] obj)
        {
        }






        private static void RegistAreaMsg()
        {
            // Area pushes are bound directly to PlayerData methods, so those methods parse and
            // apply the bytes themselves.
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAreaList, PlayerModel.PlayerData.InitAreaInfo);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushUnlockingAreaInfo, PlayerModel.PlayerData.OnAreaUnlockingInfoUpdate);
        }
        public static void NotifyUnlockArea(int areaId, bool isInstant)
        {
            // One timestamp is used both inside the event data and for the local state update, so
            // both see the same time.
            long curTime = Utility.GetServerTime();
            AreaUnlockSyncEventData areaUnlockSyncEventData = new AreaUnlockSyncEventData
            {
                NotifyUnlockArea = new NotifyUnlockArea
                {
                    AreaId = areaId, 
                    IsInstantUnlock = isInstant
                },
                UpdateTime = curTime,
            };
            // Nothing is applied or sent when the event fails validation against the current
            // player data.
            if(areaUnlockSyncEventData.IsEventValid(PlayerModel.PlayerData))
            {
                // The unlock is applied to local state before the server is notified. Notify gives
                // no reply, so the local change is not rolled back here.
                PlayerState.UpdateState(PlayerModel.PlayerData, areaUnlockSyncEventData, curTime);
                PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyUnlockArea, 
                    areaUnlockSyncEventData.NotifyUnlockArea);
            }
        }

        public static void NotifyUnlockingAreaSpeedUp(int areaId, NotifyUnlockAreaSpeedup.Types.CostType costType, 
            long itemUid, int itemNum)
        {
            // As with NotifyUnlockArea, one server timestamp is shared by the event data and the
            // local update.
            long curTime = Utility.GetServerTime();
            AreaUnlockSpeedUpSyncEventData syncEventData = new AreaUnlockSpeedUpSyncEventData()
            {
                NotifyUnlockAreaSpeedup = new NotifyUnlockAreaSpeedup
                {
                    UnlockAreaId = areaId,
                    CostType = costType,
                    ItemId = itemUid,
                    Num = itemNum
                },
                UpdateTime = curTime,
            };
            // The speed-up is validated, applied locally and only then sent, all with the same
            // curTime; an invalid request does nothing.
            if (syncEventData.IsEventValid(PlayerModel.PlayerData))
            {
                PlayerState.UpdateState(PlayerModel.PlayerData, syncEventData, curTime);
                PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyUnlockAreaSpeedup,
                    syncEventData.NotifyUnlockAreaSpeedup);
            }
        }
    }
}
