/*
 * Connects server push commands from PomeloClient to player-state updates, and sends
 * friend-related requests. RegisterEvents attaches a few handlers up front and subscribes
 * InitByPlayerInfo to NetHelper.InitPlayerDataAction. When player info arrives, InitByPlayerInfo
 * refreshes PlayerData and asks for mail. On the first pass, when the stored name is still empty,
 * it also registers the large set of push handlers and the per-feature Regist* groups. Each push
 * handler parses protobuf bytes, then writes into PlayerData, posts an event through
 * SafePostEvent, or both. Each friend method builds one request message and sends it, passing the
 * caller's callback to receive the raw response bytes.
 */
using System;
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Chat;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Google.Protobuf.Collections;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using static Assets.CustomAssets.Scripts.Model.Player.PlayerModel;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    /// <summary>
    /// 玩家相关协议netmanager
    /// </summary>
    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        /// <summary>
        /// Attaches the handlers that must exist before player info is known. InitByPlayerInfo only
        /// runs once InitPlayerDataAction is raised, so the bulk of the push handlers depends on
        /// that subscription.
        /// </summary>
        public static void RegisterEvents()
        {
            // Item pushes are passed to PlayerData as raw bytes, so the parsing happens inside
            // OnItemUpdate rather than here.
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushUserItems, (bytes) =>
            {
                PlayerData.OnItemUpdate(bytes);
            });
            // This subscription uses +=, so each call to RegisterEvents adds one more subscriber,
            // and each UnRegisterEvents removes one. Calling RegisterEvents twice without
            // unregistering would make InitByPlayerInfo run twice per player-info message.
            NetHelper.NetHelper.InitPlayerDataAction += InitByPlayerInfo;
            // Hands GdsManager's OnRestartGame to the restart strategy, so the config manager is
            // told when the game restarts.
            RestartStrategy.Instance.RegRestartCallback(GdsManager.Instance.OnRestartGame);

            //阵型详细信息更新
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushFormationChange, OnFormationChange);
            //功能栏开关信息推送
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushFunctionSwitch, CodSwitchManager.OnPushFunctionSwitch);
            //登出信息推送（被顶号）
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.ResLogout, ResponseLogout);
        }
        /// <summary>
        /// Detaches the item push, the init-data subscription and the formation push. The
        /// registrations made inside InitByPlayerInfo and the Regist* groups are not removed here.
        /// </summary>
        public static void UnRegisterEvents()
        {
            PomeloClient.Instance.RemoveOnEvent(CmdWrapper.Types.CmdType.PushUserItems);
            NetHelper.NetHelper.InitPlayerDataAction -= InitByPlayerInfo;
            PomeloClient.Instance.RemoveOnEvent(CmdWrapper.Types.CmdType.PushFormationChange);
        }

        /// <summary>
        /// 初始化PlayerData
        /// </summary>
        /// <param name="info"></param>
        public static void InitByPlayerInfo(ResPlayerInfo info)
        {
            //重连逻辑
            if(!string.IsNullOrEmpty(PlayerData.Name))
            {
                // The reconnect branch is chosen purely on PlayerData.Name being non-empty. It
                // refreshes the data and re-requests mail but registers no handlers, so the ones
                // added on the first pass remain the active set.
                PlayerData.RefreshPlayerInfo(info);
                //重连时获取当前邮件最大id,然后拉取服务器邮件
                MailManager.Instance.SendBigestMailId();              
            }
            else
            {
                // First-time branch, taken when the name is null or empty. The refresh comes
                // before everything else so that the Id copied on the next line is the one from
                // this info.
                PlayerData.RefreshPlayerInfo(info);
                // CommonUtils.UserId is set only on this first pass; on a reconnect it keeps the
                // value set here.
                CommonUtils.UserId = PlayerData.Id;

                //拉取服务器邮件
                MailManager.Instance.SendBigestMailId();

                // The per-field pushes below go straight to PlayerData's own handlers, so each one
                // updates the model itself without a parse step in this class.
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAttackMonsterLevel, PlayerData.OnMonsterAttackLevelUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushPlayerPower, PlayerData.OnPlayerPowerUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushPlayerKillNumber, PlayerData.OnPlayerKillNumUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushPlayerWorkerNum, PlayerData.OnPlayerWorkNumUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushPlayerLevel, PlayerData.OnPlayerLevelUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushResource, PlayerData.OnResourceUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushHerosMsg, PlayerData.OnHeroUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushResourceFieldAddOrUpdate, PlayerData.OnResFieldUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushTaskInfo, PlayerData.OnTaskInfoUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushPlayerTaskActivityInfo, PlayerData.OnPlayerTaskActivityInfoUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushNameValidate, PlayerData.OnNameCheck);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushPaySuccessResult, PlayerData.OnPaySuccessResultUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushFirstRechargeLoginInfo, PlayerData.OnFirstChargePush);
                //累计登录信息推送
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCumulateLoginInfo, PlayerData.OnCumulateLoginInfoUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushShopInfo, PlayerData.SetPlayerShopInfo);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushPlayerBuffs, PlayerData.SetPlayerBuffInfo);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushDelPlayerBuffs, PlayerData.DeltPlayerBuffInfo);
                // The shop refresh, announcement and prosperity pushes use handlers defined in
                // this class, because they convert units or build UI tip objects before touching
                // state.
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushShopRefreshInfo, ShopRefreshInfo);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushAnnouncement, OnReceivePushAnnouncement);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushProsperityShow, OnReceivePushProsperityNotice);

                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushTalentEffect, PlayerData.OnResPushTalentEffect);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushHeroCollegeInfo, PlayerData.OnHeroCollegeInfoPush);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushChestInfo, OnReceivePushChestInfos);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushDelChest, OnReceivePushDelPlayerChest);
                //主线任务推送（背包道具详情）
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushChapterTaskInfo, PlayerData.OnChapterTaskInfoUpdate);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushExchangeGold, OnReceivePushExchangeGold);
                //随机迁移回复
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushMoveCityByUseItem, PlayerData.OnRandomMoveCity);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushUnlockAreaReward, OnReceivePushUnlockAreaReward);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushRedNotify, OnReceivePushRedNotifyInfo);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushBuffEffect, OnReceivePushBuffInfo);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushPopupNotify, OnReceivePushPopupNotify);
                PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushFloatTip, OnReceiveFloatTip);

                // The feature groups are registered after the generic handlers, and all of them
                // before chat is initialised.
                RegistBuildingMsg();
                RegistAreaMsg();
                RegistActivityMsg();
                RegistArmyMsg();
                RegistHospitalMsg();
                RegistWeaponMsg();
                RegistRadarMsg();
                RegistRoadMsg();
                RegistAllianceMsg();
                RegistSatelliteMsg();
                RegistCampaignMsg();
                RegistScienceMsg();
                RegistBlackMarketMsg();
                RegistCityHallMsg();
                RegistVipMsg();
                RegistAchievementMsg();
                RegistLotteryMsg();
                RegistIapMsg();
                RegistMysteryTechnologeMsg();
                RegistFriendMsg();
                RegistTrapMsg();
                RegistCommissionMsg();
                RegistCommanderMsg();
                RegistCityWallMsg();
                RegistWorldMsg();
                RegistGeneralEquipMsg();
                RegistCompensationMsg();

                //聊天初始化
                ChatNetwork.InitChatContext();
            }

        }

        /// <summary>
        /// Parses the deletion push and removes a single chest by its id; no event is posted
        /// afterwards.
        /// </summary>
        private static void OnReceivePushDelPlayerChest(byte[] obj)
        {
            EDebug.Log("PlayerNetManager > OnReceivePushDelPlayerChest");
            PushDelChest retInfo = PushDelChest.Parser.ParseFrom(obj);
            PlayerData.RemovePlayerChestInfo(retInfo.Id);
        }

        /// <summary>
        /// Builds one prosperity unlock tip per id and posts them all together in a single event.
        /// If the push carries no ids, an empty list is still posted.
        /// </summary>
        private static void OnReceivePushProsperityNotice(byte[] obj)
        {
            PushProsperityShow retInfo = PushProsperityShow.Parser.ParseFrom(obj);
            var allTohePt = new List<UnlockTipInfo>();
            foreach (var proId in retInfo.ProsperityIds)
            {
                // Each id is looked up in the GdsProsperity config table. The icon and both
                // message texts come from that config row, not from the push itself.
                var prosperity = GdsManager.Instance.GetGds<GdsProsperity>().GetItemById(proId);
                var tips = new UnlockTipInfo
                {
                    UnlockTipType = UnlockTipType.Prosperity,
                    ViewParams = new TipsViewParams()
                };
                tips.ViewParams.Icon = prosperity.Icon;
                tips.ViewParams.Title = prosperity.UnlockMessage;
                tips.ViewParams.Desc = prosperity.UnlockMessage2;
                allTohePt.Add(tips);
            }
            FunUtil.SafePostEvent(EventHelper.UnlockTipAction, allTohePt);               
        }

        /// <summary>
        /// Chests are appended, not replaced. The event carries no payload, so listeners are
        /// expected to read the updated chest list back from PlayerData.
        /// </summary>
        private static void OnReceivePushChestInfos(byte[] obj)
        {
            PushChestInfo retInfo = PushChestInfo.Parser.ParseFrom(obj);
            PlayerData.AppendPlayerChestInfos(retInfo.Chests);
            FunUtil.SafePostEvent(EventHelper.OnPushPlayerChestInfo);
        }

        /// <summary>
        /// Stores the announcements field as received and raises the GetAnnouncementPush flag. No
        /// event is posted, so readers must poll the flag.
        /// </summary>
        public static void OnReceivePushAnnouncement(byte[] obj)
        {
            PushAnnouncement retInfo = PushAnnouncement.Parser.ParseFrom(obj);
            // This handler qualifies PlayerData with ClientSync.PlayerDatas, unlike the
            // unqualified PlayerData used by the other handlers in this class.
            ClientSync.PlayerDatas.PlayerData.AnnouncementsProtobuf = retInfo.Announcements;
            ClientSync.PlayerDatas.PlayerData.GetAnnouncementPush = true;
        }

        public static void ShopRefreshInfo(byte[] data)
        {
            EDebug.Log("ShopRefreshInfo");
            PushShopRefreshInfo retInfo = PushShopRefreshInfo.Parser.ParseFrom(data);
            PlayerData.PlayerShopRefreshNum = retInfo.RefreshNum;
            // The push gives a relative cooldown, and adding the current server time turns it into
            // an absolute deadline. For example, RefreshCDTime 300 with server time 10000 stores
            // 10300.
            PlayerData.PlayerShopRefreshCDTime = retInfo.RefreshCDTime + Utility.GetServerTime();
            FunUtil.SafePostEvent(EventHelper.ShopRefreshInfoChanged);
        }

        public static void OnReceivePushExchangeGold(byte[] obj)
        {
            // On success, only the gold amount is passed on in the event; the parsed message
            // itself is not kept.
            PushExchangeGold retInfo = PushExchangeGold.Parser.ParseFrom(obj);
            if(retInfo != null)
            {
                FunUtil.SafePostEvent(EventHelper.ExchangeGoldAction, retInfo.GoldNum);
            }
        }

        public static void OnReceivePushUnlockAreaReward(byte[] obj)
        {
            // The reward list is forwarded as received to the drop-display event.
            PushUnlockAreaReward retInfo = PushUnlockAreaReward.Parser.ParseFrom(obj);
            if(retInfo != null)
            {
                FunUtil.SafePostEvent(EventHelper.DropShowRewardInfoAction, retInfo.Rewards);
            }
        }

        /// <summary>
        /// Replaces the red-point notification state in PlayerData with the pushed value.
        /// </summary>
        private static void OnReceivePushRedNotifyInfo(byte[] data)
        {
            PushRedNotify retInfo = PushRedNotify.Parser.ParseFrom(data);
            if(retInfo == null)
            {
                return;
            }
            PlayerData.SetPlayerRedPointNotifyInfo(retInfo.RedPointNotify);
        }

        /// <summary>
        /// Forwards the pushed buff effect to PlayerData, which applies it.
        /// </summary>
        private static void OnReceivePushBuffInfo(byte[] data)
        {
            PushBuffEffect retInfo = PushBuffEffect.Parser.ParseFrom(data);
            if (retInfo == null)
            {
                return;
            }
            PlayerData.OnPushBuffEffect(retInfo.BuffEffect);
        }

        private static void OnReceivePushPopupNotify(byte[] data)
        {
            PushPopupNotify retInfo = PushPopupNotify.Parser.ParseFrom(data);

            if (retInfo == null)
                return;

            // The latest popup is stored before the event is posted, so a listener can read it
            // from PlayerData as well as from the event argument.
            PlayerData.pushPopupData = retInfo;

            /// Note :
            /// 收到推送消息时
            /// 需要在配表中查询对应id的Tips
            /// 然后在UI随意弹出对应Tips进行提示，接口放在OnReceivePushPopupNotify方法中，该方法所在类为PlayerNetManager
            /// Type 1、2为随机放入窗口  3为正计时 
            /// Time 1、2为显示时间  3为开始计时的时间    
            /// 
            FunUtil.SafePostEvent(EventHelper.CheckIsShowPopupViewEvent, retInfo);
        }

        /// <summary>
        /// 被顶号时收到的登出推送
        /// </summary>
        public static void ResponseLogout(byte[] data)
        {
            EDebug.Log("ResponseLogout ", false);

            ResLogout retInfo = ResLogout.Parser.ParseFrom(data);
            if (retInfo == null) return;

            // The title is never given a value below, so the message box always shows an empty
            // title.
            string contents = string.Empty;
            string title = string.Empty;

            //在不同设备上登录
            if (retInfo.LogoutReason == ReqLogout.Types.LogoutReason.OtherDeviceLogin)
            {
                EDebug.Log("ResponseLogout OtherDeviceLogin", false);
                contents = LangUtil.GetString("NetMsgErrorCode_3000");
            }
            //被GM踢下线
            else if (retInfo.LogoutReason == ReqLogout.Types.LogoutReason.KickedByGm)
            {
                EDebug.Log("ResponseLogout KickedByGm", false);
                contents = LangUtil.GetString("NetMsgErrorCode_3001");
            }
            else
            {
                EDebug.Log("responselogout " + retInfo.LogoutReason);
            }

            // The box appears only when a reason text was chosen. For example, OtherDeviceLogin
            // loads NetMsgErrorCode_3000 and leads here; an unknown reason skips the box.
            if (contents != string.Empty)
            {
                MessageBoxInfo messageBox = new MessageBoxInfo();
                messageBox.Title = title;
                messageBox.Contents = contents;
                messageBox.ConfirmText = LangUtil.GetString("UI_UpdateApp_GDS_Button");
                // Confirming quits the application, and DontClose keeps the box from being
                // dismissed any other way, so the player cannot go on with the session.
                messageBox.ConfirnAction = Utility.ApplicationQuit;
                messageBox.DontClose = true;
                MessageBoxManager.Instance.Show(messageBox);
            }
        }

        /// <summary>
        /// Forwards the tip key, parameters and type to listeners unchanged. This uses
        /// Utility.SafePostEvent rather than the FunUtil variant used by the other handlers.
        /// </summary>
        private static void OnReceiveFloatTip(byte[] data)
        {
            PushFloatTip retInfo = PushFloatTip.Parser.ParseFrom(data);
            //发送主线信息提示协议
            Utility.SafePostEvent(EventHelper.OnReceiveServerFloatTip, retInfo.Key, retInfo.Params, retInfo.TipType);
        }


        /// <summary>
        /// Formation pushes are registered in RegisterEvents, so they are handled even before
        /// InitByPlayerInfo has run.
        /// </summary>
        public static void OnFormationChange(byte[] data)
        {
            PushFormationChange msg = PushFormationChange.Parser.ParseFrom(data);

            // A missing rectangle list leaves the stored formation untouched instead of clearing
            // it.
            if (msg == null || msg.RectInfoList == null)
                return;

            PlayerData.UpdateFormation(msg.RectInfoList);
        }



        #region 好友相关协议

        /// <summary>
        /// Called from InitByPlayerInfo like the other feature groups, but it registers nothing.
        /// Friend data arrives through the request callbacks below instead.
        /// </summary>
        private static void RegistFriendMsg()
        {
        }

        /// <summary>
        /// Sends an empty apply-list request. The callback receives the raw response bytes and must
        /// parse them itself. The trailing null and false are passed the same way by every friend
        /// request here.
        /// </summary>
        public static void ReqFriendApplyList(Action<byte[]> ok)
        {
            ReqApplyList req = new ReqApplyList();
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqApplyList, req, ok, null, false);
        }

        /// <summary>
        /// 拒绝好友申请
        /// </summary>
        public static void ReqRefuseFriendApply(Action<byte[]> ok, long applyUid)
        {
            // Identifies the application to reject by the applicant's uid.
            ReqRefuseFriend req = new ReqRefuseFriend();
            req.ApplyUid = applyUid;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqRefuseFriend, req, ok, null, false);
        }

        /// <summary>
        /// 领取赠送的体力
        /// </summary>
        public static void ReceiveFriendReq(Action<byte[]> ok, long applyUid = 0)
        {
            // When applyUid is omitted, 0 is sent. What the server does with 0 is not decided by
            // this code.
            ReqReceiveFriend req = new ReqReceiveFriend();
            req.ApplyUid = applyUid;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqReceiveFriend, req, ok, null, false);
        }

        /// <summary>
        /// 赠送体力好友
        /// </summary>
        public static void SendGift2FriendReq(Action<byte[]> ok, long playerid = 0)
        {
            // As with ReceiveFriendReq, the player id defaults to 0 when the caller leaves it out.
            ReqSendGift2Friend req = new ReqSendGift2Friend();
            req.PlayerId = playerid;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqSendGift2Friend, req, ok, null, false);
        }

        /// <summary>
        /// 申请好友
        /// </summary>
        public static void AddFriendReq(Action<byte[]> ok, long playerid)
        {
            // Unlike the gift methods, this one has no default, so the caller must always name the
            // target player.
            ReqAddFriend req = new ReqAddFriend();
            req.PlayerId = playerid;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAddFriend, req, ok, null, false);
        }

        /// <summary>
        /// 删除好友
        /// </summary>
        public static void RemoveFriendReq(Action<byte[]> ok, long playerid)
        {
            // Sends the id of the friend to remove. The outcome arrives only through the ok
            // callback, and no local friend state is changed here.
            ReqDelFriend req = new ReqDelFriend();
            req.PlayerId = playerid;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqDelFriend, req, ok, null, false);
        }
        #endregion



    }
}
