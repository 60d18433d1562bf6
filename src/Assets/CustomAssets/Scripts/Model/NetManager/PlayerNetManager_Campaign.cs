/*
 * Handles campaign networking: it registers handlers for three server pushes and offers requests
 * for challenging a stage, sweeping, buying extra attempts and recording dialog progress. Incoming
 * pushes are parsed from protobuf bytes and merged into the per-stage records held by
 * PlayerModel.PlayerData. Each push handler that gets past parsing posts OnCampaginInfoChangeEvent
 * so listeners can refresh. Challenge and sweep pass the raw reply to a callback supplied by the
 * caller, while buying attempts uses BuyCampaignPointRes defined here. RegistCampaignMsg has to be
 * called for the push handlers to be hooked up.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using System;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    #region 战役系统的网络处理

    /// <summary>
    /// 战役系统的网络处理
    /// </summary>
    public partial class PlayerNetManager
    {
        /// <summary>
        /// 消息注册
        /// </summary>
        private static void RegistCampaignMsg()
        {
            //【server -> client】【PushCampaignInfo】 推送战役信息变化
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCampaignInfo, UpdateCampaignInfo);

            //【server -> client】【PushCampaignFirstBlood】 推送战役首次击杀信息
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCampaignFirstBlood, UpdateCampaignFirstBlood);
            //【server -> client】【PushCampaignAttackNum】 推送战役挑战次数更新
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCampaignAttackNum, UpdateCampaignAttackNum);
        }

        /// <summary>
        /// 【client -> server】【ReqCampaignChallenge】 挑战战役关卡
        /// </summary>
        public static void CampaignChallenge(ReqCampaignChallenge req, Action<byte[]> okAction)
        {
            // The caller builds the request, and the raw reply bytes go straight to okAction.
            // Nothing in the player data is touched here.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqCampaignChallenge, req, okAction);
        }

        /// <summary>
        /// 【client -> server】【ReqCampaignSweep】 战役扫荡
        /// </summary>
        public static void SweepChallenge(int checkPointId, int sNum, Action<byte[]> okAtion)
        {
            // checkPointId is sent as CampaignConfigId, the same id UpdateCampaignInfo uses to
            // look up stage records.
            ReqCampaignSweep req = new ReqCampaignSweep
            {
                CampaignConfigId = checkPointId,
                SweepNum = sNum
            };

            // As with challenges, parsing the sweep result and updating state is left to okAtion.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqCampaignSweep, req, okAtion);
        }

        /// <summary>
        /// 【client -> server】【ReqBuyCampaignPoint】 购买关卡挑战次数
        /// </summary>
        public static void BuyCampaignPoint()
        {
            // The request carries no fields. The reply only updates the stored purchase count, in
            // BuyCampaignPointRes.
            ReqBuyCampaignPoint req = new ReqBuyCampaignPoint();
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqBuyCampaignPoint, req, BuyCampaignPointRes);
        }

        /// <summary>
        /// 【client -> server】【NotifyEndDialog】
        /// </summary>
        public static void NotifyCampaignDialog(int checkPointId, int step)
        {
            NotifyEndDialog notify = new NotifyEndDialog();
            notify.Id = checkPointId;
            notify.Step = step;
            // The notify is sent before the local dialog step is recorded, and no reply is
            // awaited, so the local record advances whatever the server does with the message.
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyEndDialog, notify);
            PlayerModel.PlayerData.UpdateCheckPointDialog(checkPointId, step);
        }

        /// <summary>
        /// server -> client】【PushCampaignInfo】 推送战役信息变化
        /// </summary>
        private static void UpdateCampaignInfo(byte[] data)
        {
            EDebug.Log(" ---------------UpdateCampaignInfo ---------------");
            // The parsed push drives three separate steps: the record update, the star update and
            // the reward save.
            PushCampaignInfo push = PushCampaignInfo.Parser.ParseFrom(data);
            if (push != null)
            {
                // Looks up the existing record for this stage, where null means no record yet. The
                // star rating set further down only ever rises: a stored 3 with a new result of 2
                // keeps 3, and a stored 1 with a new result of 3 becomes 3.
                CampaignProto campaginInfo = PlayerModel.PlayerData.GetCampaignInfoById(push.CampaignConfigId);
                //不存在该关卡信息
                if (campaginInfo != null && push.BattleResult == true)
                {
                    // Only a won battle updates an existing record. On a loss neither branch runs,
                    // and the stored attempt count stays as it was.
                    campaginInfo.AttackNum = push.AttackNum;
                }
                else if (push.BattleResult == true)
                {
                    // A first win on a stage creates its record. A loss on an unknown stage
                    // creates nothing, so this handler never adds a record for a stage that was
                    // not won.
                    campaginInfo = new CampaignProto();
                    campaginInfo.AttackNum = push.AttackNum;
                    campaginInfo.CampaignId = push.CampaignConfigId;
                    //添加章节信息
                    Checkpoint checkPointGds = GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(push.CampaignConfigId);
                    // If the stage config is missing, the record is still added, with ChapterId
                    // left at its default.
                    if (checkPointGds != null)
                    {
                        campaginInfo.ChapterId = checkPointGds.Chapter;
                    }

                    // The new record is added before the star block below, so that block sees a
                    // non-null record and sets the first star rating on it.
                    PlayerModel.PlayerData.AddCampaignInfo(campaginInfo);
                }

                //设置星级
                if (campaginInfo != null && push.BattleResult == true)
                {
                    // This battle's rating is 3 minus hero deaths, never below 1: 0 deaths gives 3, 1 gives
                    // 2, and 2 or more give 1.
                    campaginInfo.Star = Math.Max(campaginInfo.Star, Math.Max(1, 3 - push.HeroDeathNum));
                }

                //保存奖励
                PlayerModel.PlayerData.AddCampaignReward(push);

                // Rewards are stored and this event is posted for every parsed push, including
                // lost battles that changed no record.
                FunUtil.SafePostEvent(EventHelper.OnCampaginInfoChangeEvent);
            }
        }

        /// <summary>
        /// 推送战役首次信息
        /// </summary>
        /// <param name="data"></param>
        private static void UpdateCampaignFirstBlood(byte[] data)
        {
            EDebug.Log(" ---------------PushCampaignFirstBlood ---------------");
            // The push carries a whole first-clear record, keyed by its CampaignId.
            PushCampaignFirstBlood push = PushCampaignFirstBlood.Parser.ParseFrom(data);
            if (push != null)
            {
                CampaignFirstBloodProto firstInfo =
                    PlayerModel.PlayerData.GetFirstBlood(push.CampaignFirstBlood.CampaignId);
                // An existing record only has its FirstBlood field overwritten. Otherwise the
                // pushed object itself is added to the player data.
                if (firstInfo != null)
                {
                    firstInfo.FirstBlood = push.CampaignFirstBlood.FirstBlood;
                }
                else
                {
                    PlayerModel.PlayerData.AddFirstBlood(push.CampaignFirstBlood);
                }

                FunUtil.SafePostEvent(EventHelper.OnCampaginInfoChangeEvent);
            }
        }

        /// <summary>
        /// 更新挑战次数
        /// </summary>
        /// <param name="data"></param>
        private static void UpdateCampaignAttackNum(byte[] data)
        {
            EDebug.Log(" ---------------PushCampaignAttackNum ---------------");
            PushCampaignAttackNum push = PushCampaignAttackNum.Parser.ParseFrom(data);
            if (push != null)
            {
                // Only stages already known locally get their count updated. Ids without a record
                // are skipped rather than creating one.
                foreach (int cfgId in push.CampaignAttackNum.Keys)
                {
                    CampaignProto proto = PlayerModel.PlayerData.GetCampaignInfoById(cfgId);
                    if (proto != null)
                    {
                        proto.AttackNum = push.CampaignAttackNum[cfgId];
                    }
                }
            }

            // This post is outside the null check, so listeners are notified on every call of this
            // handler.
            FunUtil.SafePostEvent(EventHelper.OnCampaginInfoChangeEvent);
        }

        /// <summary>
        /// 购买关卡次数回调
        /// </summary>
        /// <param name="data"></param>
        private static void BuyCampaignPointRes(byte[] data)
        {
            EDebug.Log(" ---------------BuyCampaignPointRes ---------------");
            ResBuyCampaignPoint res = ResBuyCampaignPoint.Parser.ParseFrom(data);
            if (res != null)
            {
                // The reply's BuyNum replaces the stored purchase count outright rather than being
                // added to it, and no change event is posted.
                PlayerModel.PlayerData.GetPlayerInfo().CampaignPointBuyNum = res.BuyNum;
            }
        }
    }
    #endregion
}
