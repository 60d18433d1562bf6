/*
 * Handles the client side of VIP pushes, weapon building, equipping, dismantling and part
 * composing, plus march return and world boss refresh. Push handlers are registered on
 * PomeloClient by command type, and each parses protobuf bytes into PlayerModel.PlayerData. Weapon
 * build, build speed-up and march return first build a sync event stamped with the server time and
 * validate it against PlayerData. They then apply it locally through PlayerState.UpdateState, and
 * only after that send the request. The other requests send directly and change PlayerData only in
 * their response callbacks. Pushes are handled only after RegistWeaponMsg or RegistWorldMsg has
 * registered them.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UFramework;
using UnityEngine;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        private static readonly HashSet<long> _checkedid = new HashSet<long>();

        /// <summary>
        /// Applies the pushed VIP effect, but posts VipUpdateAction even when the parse result is
        /// null.
        /// </summary>
        private static void OnReceivePushVipEffect(byte[] data)
        {
            var rsp = PushVipEffect.Parser.ParseFrom(data);
            if (rsp != null)
            {
                PlayerModel.PlayerData.OnPushVipEffect(rsp.VipEffect);
            }

            Utility.SafePostEvent(EventHelper.VipUpdateAction);
        }

        /// <summary>
        /// Unlike the VIP effect handler, a null parse result returns early, so no update event is
        /// posted.
        /// </summary>
        private static void OnReceivePushVipLevelNeedBuy(byte[] data)
        {
            var rsp = PushVipLevelNeedBuy.Parser.ParseFrom(data);
            if (rsp == null)
            {
                return;
            }

            // Replaces the whole list rather than merging it into the old one.
            PlayerModel.PlayerData.NeedBuyVipLevelList = rsp.NeedBuyLevel;

            Utility.SafePostEvent(EventHelper.VipUpdateAction);
        }

        #region 武器相关

        /// <summary>
        /// 注册武器相关消息
        /// </summary>
        private static void RegistWeaponMsg()
        {
            // These pushes go straight to PlayerData methods, which receive the raw bytes.
            PomeloClient.Instance.On(CmdType.PushWeaponInfo, PlayerModel.PlayerData.OnWeaponInfoUpdate);
            PomeloClient.Instance.On(CmdType.PushWeaponPartInfo, PlayerModel.PlayerData.OnWeaponPartInfoUpdate);
        }

        public static void ReqWeaponCreate(int weaponConfigId, int positionId)
        {
            // The same server time is used as SimulateId and as the event's UpdateTime, giving the
            // locally applied build a key that the response callback uses again.
            var time = Utility.GetServerTime();
            var msg = new ReqWeaponCreate
            {
                WeaponConfigId = weaponConfigId,
                PositionId = positionId,
                SimulateId = time
            };

            var evtData = new WeaponBuildSyncEventData
            {
                ReqWeaponCreate = msg,
                UpdateTime = time
            };

            // If validation fails, the local state is left as it was and no request is sent.
            if (!evtData.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }

            // The build is applied locally before the server answers, so PlayerData already
            // reflects it while the request is in flight.
            PlayerState.UpdateState(PlayerModel.PlayerData, evtData, time);

            // Sends the message held by the event data, which is the same msg object built above.
            PomeloClient.Instance.Request(CmdType.ReqWeaponCreate, evtData.ReqWeaponCreate, OnReqWeaponCreateOk, null,
                false);
        }

        private static void OnReqWeaponCreateOk(byte[] obj)
        {
            var data = ResWeaponCreate.Parser.ParseFrom(obj);
            if (data != null)
            {
                // Passes the response's SimulateId together with the server's queue, so the queue
                // can be matched against the entry made from the local build.
                PlayerModel.PlayerData.UpdateWeaponBuildQueueInfo(data.SimulateId, data.WeaponQueue);
            }
        }

        public static void ReqWeaponCreateSpeed(long queueId, SpeedInfo speedInfo)
        {
            var time = Utility.GetServerTime();
            var msg = new ReqWeaponCreateSpeed
            {
                QueueId = queueId,
                Speed = speedInfo
            };

            // Same validate, apply and then send order as ReqWeaponCreate, keyed by an existing
            // queue id instead of a simulated one.
            var evtData = new WeaponSpeedSyncEventData
            {
                ReqWeaponCreateSpeed = msg,
                UpdateTime = time
            };

            if (!evtData.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }

            PlayerState.UpdateState(PlayerModel.PlayerData, evtData, time);

            PomeloClient.Instance.Request(CmdType.ReqWeaponCreateSpeed, evtData.ReqWeaponCreateSpeed,
                OnReqWeaponCreateSpeedOk, null, false);
        }

        private static void OnReqWeaponCreateSpeedOk(byte[] obj)
        {
            var data = ResWeaponCreateSpeed.Parser.ParseFrom(obj);
            if (data != null)
            {
                // Uses the queue's real Id as the key, because a speed-up targets a queue that the
                // server already knows.
                PlayerModel.PlayerData.UpdateWeaponBuildQueueInfo(data.WeaponQueue.Id, data.WeaponQueue);
            }
        }

        /// <summary>
        /// No local change is made when collecting a finished weapon; the queue is removed only
        /// once the response arrives.
        /// </summary>
        public static void ReqWeaponGet(long queueId)
        {
            var msg = new ReqWeaponGet {QueueId = queueId};
            PomeloClient.Instance.Request(CmdType.ReqWeaponGet, msg, OnReqWeaponGetCallBack, null, false);
        }

        private static void OnReqWeaponGetCallBack(byte[] obj)
        {
            var data = ResWeaponGet.Parser.ParseFrom(obj);
            if (data != null)
            {
                PlayerModel.PlayerData.RemoveQueueById(data.QueueId);
                // Removes the queue before posting, so listeners of CreateWeaponSucessAction
                // already see the queue gone.
                FunUtil.SafePostEvent(EventHelper.CreateWeaponSucessAction, data.WeaponInfo);
            }
        }
        
        /// <summary>
        /// 武器装备
        /// </summary>
        /// <param name="heroId">英雄ID</param>
        /// <param name="weaponId">武器ID</param>
        public static void WeaponEquip(long heroId, long weaponId)
        {
            var msg = new ReqWeaponUp {HeroId = heroId, WeaponId = weaponId};
            PomeloClient.Instance.Request(CmdType.ReqWeaponUp, msg, ReqWeaponUpOK, null, false);
        }

        /// <summary>
        /// The response names the weapon put on (UpWeaponId) and the one taken off (DownWeaponId),
        /// and both are patched locally.
        /// </summary>
        private static void ReqWeaponUpOK(byte[] obj)
        {
            var data = ResWeaponUp.Parser.ParseFrom(obj);
            // Writes the new weapon id into the hero info before it is stored by UpdateHeroData
            // below.
            data.HeroInfo.WeaponId = data.UpWeaponId;
            var weaponInfo = PlayerModel.PlayerData.GetWeaponInfoByLongId(data.UpWeaponId);
            // Either lookup can miss; a weapon not found locally is simply skipped.
            if (weaponInfo != null)
            {
                weaponInfo.HeroId = data.HeroInfo.KeyId;
            }

            weaponInfo = PlayerModel.PlayerData.GetWeaponInfoByLongId(data.DownWeaponId);
            if (weaponInfo != null)
            {
                // HeroId 0 marks a weapon as not equipped by any hero.
                weaponInfo.HeroId = 0;
            }

            // Runs last so the stored hero already carries the patched WeaponId.
            PlayerModel.PlayerData.UpdateHeroData(data.HeroInfo, true);
        }

        /// <summary>
        /// 武器卸下
        /// </summary>
        /// <param name="heroId">英雄ID</param>
        public static void WeaponUnload(long heroId)
        {
            var msg = new ReqWeaponDown {HeroId = heroId};
            PomeloClient.Instance.Request(CmdType.ReqWeaponDown, msg, WeaponUnloadOK, null, false);
        }

        private static void WeaponUnloadOK(byte[] obj)
        {
            var data = ResWeaponDown.Parser.ParseFrom(obj);
            // Clears the removed weapon's owner with the same HeroId 0 convention used in
            // ReqWeaponUpOK.
            var weaponInfo = PlayerModel.PlayerData.GetWeaponInfoByLongId(data.DownWeaponId);
            if (weaponInfo != null)
            {
                weaponInfo.HeroId = 0;
            }

            PlayerModel.PlayerData.UpdateHeroData(data.HeroInfo, true);
        }

        /// <summary>
        /// 请求武器拆解
        /// </summary>
        public static void ReqWeaponDismantling(List<long> weaponIds)
        {
            var msg = new ReqWeaponDismantling();
            // Copies the ids into the protobuf repeated field; an empty list sends a request with
            // no ids.
            for (var i = 0; i < weaponIds.Count; i++)
            {
                msg.WeaponIds.Add(weaponIds[i]);
            }

            PomeloClient.Instance.Request(CmdType.ReqWeaponDismantling, msg, ReqWeaponDismantlingCallBack, null,
                false);
        }

        private static void ReqWeaponDismantlingCallBack(byte[] obj)
        {
            var data = ResWeaponDismantling.Parser.ParseFrom(obj);
            if (data != null && null != data.WeaponIds)
            {
                // Removes only the ids the response lists, so local weapons follow the server's
                // result rather than the requested ids.
                foreach (var weaponId in data.WeaponIds)
                {
                    PlayerModel.PlayerData.RemoveWeaponInfo(weaponId);
                }

                // Plays the sound once per response, however many weapons were removed.
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_WeaponDecompose.ToString());
            }
        }

        /// <summary>
        /// 请求武器部件合成
        /// </summary>
        /// <param name="weaponPartCfgId">weapon part config id</param>
        /// <param name="count">数量</param>
        public static void ReqWeaponPartCompose(int weaponPartCfgId, int count)
        {
            var msg = new ReqWeaponPartCompose();
            msg.WeaponPartConfigId = weaponPartCfgId;
            msg.WeaponPartNum = count;
            PomeloClient.Instance.Request(CmdType.ReqWeaponPartCompose, msg, ReqWeaponPartComposeCallBack, null,
                false);
        }

        private static void ReqWeaponPartComposeCallBack(byte[] obj)
        {
        }

        #endregion

        #region world

        private static void RegistWorldMsg()
        {
            PomeloClient.Instance.On(CmdType.PushWorldBossRefreshInfo, OnReceivePushWorldBossFresh);
        }

        /// <summary>
        /// Uses the same validate and apply-locally order as the weapon build requests, but sends
        /// the request only when the event is valid.
        /// </summary>
        public static void ReturnMarch(long marchId)
        {
            var time = Utility.GetServerTime();
            var msg = new WorldMarchReturnSyncEventData
            {
                MarchId = marchId,
                UpdateTime = time
            };

            if (msg.IsEventValid(PlayerModel.PlayerData))
            {
                PlayerState.UpdateState(PlayerModel.PlayerData, msg, time);
                var req = new ReqMarchCollectBack
                {
                    MarchId = marchId
                };
                // No success callback is given; failures go to RequestNetManager.OnCallError.
                PomeloClient.Instance.Request(CmdType.ReqMarchCollectBack, req, null, RequestNetManager.OnCallError);
            }
        }

        public static void OnReceivePushWorldBossFresh(byte[] data)
        {
            var rsp = PushWorldBossRefreshInfo.Parser.ParseFrom(data);
            // An unknown RefreshConfigId yields no config, and WorldBossFreshTime then keeps its
            // old value.
            var freshGds = GdsManager.Instance.GetGds<GdsRefresh>().GetItemById(rsp.RefreshConfigId);
            if (freshGds != null)
            {
                // Scales OuterRing by MlSecondsPerSecond; for example, if OuterRing is 30 and
                // MlSecondsPerSecond is 1000, the stored value is 30000.
                PlayerModel.PlayerData.WorldBossFreshTime = freshGds.OuterRing * Utility.MlSecondsPerSecond;
            }
        }

        #endregion
    }
}
