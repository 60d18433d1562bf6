/*
 * Keeps the client's cached alliance state in step with the server and sends the alliance
 * requests. Push handlers parse a protobuf byte payload, patch the alliance held by
 * PlayerModel.PlayerData, and then post an EventHelper event so listeners can refresh. The patched
 * state covers help entries, the member list, the player's own member record, permissions, tech,
 * logs and shop income. Request methods build a protobuf message and pass it to
 * PomeloClient.Instance.Request with a callback. Some callbacks parse the reply, write it into
 * PlayerData and post an event, while others hand the raw reply bytes to a caller-supplied action.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Player;
using static Assets.CustomAssets.Scripts.Model.Player.PlayerModel;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf.Collections;
using UFramework;
using Assets.CustomAssets.Scripts.Model.Network.Socket;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
	public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
	{
        #region 联盟

        /// <summary>
        /// Inserts or updates a help entry, matched by Id. For example, with cached ids [5, 9], a
        /// pushed id 9 replaces the entry at index 1, while a pushed id 12 is appended and the list
        /// grows to three entries. AllianceHelpUpdata is posted in both cases.
        /// </summary>
        private static void AllianceHelpAdd(Byte[] obj){
			
			// The alliance is checked before the payload is parsed, so a push that arrives with no
			// cached alliance is dropped without being decoded and posts no event.
			if(PlayerModel.PlayerData.GetAllianceInfo() == null) 
				return;
			
			var push = PushAllianceHelpAdd.Parser.ParseFrom (obj);
			var alliance = PlayerModel.PlayerData.GetAllianceInfo ();

			// The flag records whether a matching entry was replaced. The entry is appended only
			// when no cached entry shares its Id, so a repeated push never adds a duplicate.
			bool ishave = false;
			for (int i = 0; i < alliance.HelpInfo.Count; i++)
			{
				if (alliance.HelpInfo[i].Id == push.HelpInfo.Id)
				{
					alliance.HelpInfo[i] = push.HelpInfo;
					ishave = true;
					break;
				}
			}
			if (ishave == false)
			{
				alliance.HelpInfo.Add(push.HelpInfo);
			}

			Utility.SafePostEvent (EventHelper.AllianceHelpUpdata);
		}
        /// <summary>
        /// 收到联盟成员(离开)
        /// </summary>
        /// <param name="obj"></param>
        private static void MemberLeave(Byte[] obj)
        {
            // Only the departing player's id is passed on through the event. The cached member
            // list is not touched here.
            var res = PushAllianceMemberLeave.Parser.ParseFrom(obj);
            Utility.SafePostEvent(EventHelper.AllianceMemberLeave, res.PlayerId);
        }
        /// <summary>
        /// 推送新加入的联盟成员
        /// </summary>
        /// <param name="obj"></param>
        private static void PushAllianceMemberAddMsg(Byte[] obj)
		{
			// Pushes that arrive while the player is outside an alliance are ignored before
			// parsing.
			if (!PlayerModel.PlayerData.IsInAlliance())
				return;
			var push = PushAllianceMemberAdd.Parser.ParseFrom (obj);

			// Uses the same insert-or-update-by-key pattern as AllianceHelpAdd, keyed on PlayerId.
			// A re-sent add for an existing member overwrites that row instead of duplicating it.
			bool ishave = false;
			for (int i = 0; i < PlayerModel.PlayerData.GetAllianceInfo().MemberInfo.Count; i++)
			{
				if (PlayerModel.PlayerData.GetAllianceInfo().MemberInfo[i].PlayerId == push.MemberInfo.PlayerId)
				{
					ishave = true;
					PlayerModel.PlayerData.GetAllianceInfo().MemberInfo[i] = push.MemberInfo;
					break;
                }
            }
			if (ishave == false)
			{
				PlayerModel.PlayerData.GetAllianceInfo().MemberInfo.Add(push.MemberInfo);
            }

			Utility.SafePostEvent (EventHelper.AllianceMemberUpdate);
        }
        /// <summary>
        /// 推送更新的联盟成员
        /// </summary>
        /// <param name="obj"></param>
        private static void PushAllianceMemberUpdateMsg(byte[] obj)
        {
            // Merges a batch of member rows. For each cached member, the pushed list is searched
            // for the same PlayerId and the row is replaced on a match. Cached members missing
            // from the push are kept, and pushed members not already cached are not added. The
            // cost is cached count times pushed count.
            var res = PushAllianceMemberUpdate.Parser.ParseFrom(obj);

            for (int i = 0; i < PlayerModel.PlayerData.GetAllianceInfo().MemberInfo.Count; i++)
            {
                for (int j = 0; j < res.MemberInfo.Count; j++)
                {
                    if (res.MemberInfo[j].PlayerId == PlayerModel.PlayerData.GetAllianceInfo().MemberInfo[i].PlayerId)
                    {
                        PlayerModel.PlayerData.GetAllianceInfo().MemberInfo[i] = res.MemberInfo[j];
                        break;
                    }
                }

                // This runs after any replacement, so the player's own record is set from the
                // current row. It is re-set even when the push did not include the player's row.
                if(PlayerModel.PlayerData.GetAllianceInfo().MemberInfo[i].PlayerId == PlayerModel.PlayerData.Id)
                {
                    PlayerModel.PlayerData.SetSelfAllianceMemberInfo(PlayerModel.PlayerData.GetAllianceInfo().MemberInfo[i]);
                }

            }

            Utility.SafePostEvent(EventHelper.AllianceMemberUpdate);
        }
        /// <summary>
        /// 推送删除的联盟成员
        /// </summary>
        /// <param name="obj"></param>
		private static void PushAllianceMemberDelMsg(byte[] obj)
		{
			// If no member has the pushed PlayerId, index stays -1, nothing changes and no event
			// is posted.
			var push = PushAllianceMemberDel.Parser.ParseFrom (obj);

			int index = -1;
			for (int i = 0; i < PlayerModel.PlayerData.GetAllianceInfo().MemberInfo.Count; i++)
			{
				if (PlayerModel.PlayerData.GetAllianceInfo().MemberInfo[i].PlayerId == push.PlayerId)
				{
					index = i;
					break;
                }
            }

			if (index != -1)
			{
				var memberinfo = PlayerModel.PlayerData.GetAllianceInfo().MemberInfo[index];
				// When the removed member is the local player, the whole alliance is cleared
				// instead of removing one row. AllianceUpdate is posted instead of
				// AllianceMemberUpdate. These are the same three steps as ResLeavelAlliance and
				// ResDismissAlliance.
				if (memberinfo.PlayerId == PlayerModel.PlayerData.Id)
				{
					//退出联盟
					PlayerModel.PlayerData.SetAlliance(null,Utility.GetServerTime());						
					
					PlayerModel.PlayerData.SetSelfAllianceMemberInfo(null);

					Utility.SafePostEvent (EventHelper.AllianceUpdate);
				}
				else
				{
					// The index was found in this same list just above, with no change in between,
					// so it is still in range.
					PlayerModel.PlayerData.GetAllianceInfo().MemberInfo.RemoveAt (index);

					Utility.SafePostEvent (EventHelper.AllianceMemberUpdate);
				}
            }
        }
        /// <summary>
        /// 赋予/取消成员职阶
        /// </summary>
        /// <param name="obj"></param>
		private static void UpdateMemberTitle(byte[] obj)
		{
			// Only the player's own member record is replaced from the push. The matching row in
			// MemberInfo is not changed by this method, and the event carries no payload.
			var push = PushAllianceMemberTitleChange.Parser.ParseFrom (obj);

			if(push.MemberInfo.PlayerId == PlayerModel.PlayerData.Id)
			{
				PlayerModel.PlayerData.SetSelfAllianceMemberInfo(push.MemberInfo);
			}
			Utility.SafePostEvent (EventHelper.AllianceMemberUpdate);
		}
        /// <summary>
        /// 联盟权限变化
        /// </summary>
        /// <param name="obj"></param>
		private static void UpdatePermission(byte[] obj)
		{
			var push = PushAlliancePermissionChange.Parser.ParseFrom (obj);

			// The list object held by the alliance is cleared and refilled in place, in push
			// order. Code holding a reference to Permissions therefore sees the new contents. An
			// empty push leaves it empty.
			var list = PlayerModel.PlayerData.GetAllianceInfo().Permissions;
			list.Clear();
			for (int i = 0; i < push.Permissions.Count; i++)
			{
				list.Add (push.Permissions[i]);
			}

            Utility.SafePostEvent(EventHelper.AlliancePermissionsUpdate);
        }
        /// <summary>
        /// 有其他成员帮自己加速
        /// </summary>
        /// <param name="obj"></param>
		private static void OtherHelpMe(Byte[] obj)
		{
			// The parsed message is passed as the event argument, and no cached state is changed.
			var push = PushAllianceHelpInfo.Parser.ParseFrom (obj);
			Utility.SafePostEvent (EventHelper.OtherHelpMeInAlliance, push);
        }
        /// <summary>
        /// 获取联盟数据
        /// </summary>
        public static void ReqGainAlliance(long allianceId,Action<byte[]> act)
		{
			ReqGainAlliance req = new ReqGainAlliance ();
			req.AllianceId = allianceId;
			// act receives the raw reply bytes, and this request changes no cached state itself.
			PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqGainAlliance, req, act,null,true);
        }

        /// <summary>
        /// 获取联盟成员
        /// </summary>
        public static void ReqAllianceMember(long allianceId,Action<byte[]> okAction)
        {
            ReqGainAllianceMember req = new ReqGainAllianceMember();
            req.AllianceId = allianceId;

            // The raw reply goes to okAction, and the cached member list is left as it is.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqGainAllianceMember, req,okAction,null,true);
        }
        /// <summary>
        /// 创建联盟
        /// </summary>
        /// <param name="allianceName"></param>
        /// <param name="allianceFlagId"></param>
        /// <param name="desc"></param>
        /// <param name="shortname"></param>
		public static void CreateAlliance(string allianceName, int allianceFlagId, string desc,string shortname,string lang)
		{
			EDebug.Log ("-------send ReqCreateAlliance -----------------");
			ReqCreateAlliance req = new ReqCreateAlliance();

			req.Name = allianceName;
			req.FlagId = allianceFlagId;
			req.Desc = desc;
            req.Nickname = shortname;
            req.Language = lang;

            //默认职称名
            req.TitleName.Add((int)AllianceTitleType.TitleTypeBoss, LangUtil.GetString("UI_Alliance_Name_Leader_Name"));
			req.TitleName.Add((int)AllianceTitleType.TitleTypeMinister, LangUtil.GetString("UI_Alliance_Name_Officer"));
			req.TitleName.Add((int)AllianceTitleType.TitleTypeLevel4, LangUtil.GetString("UI_Alliance_Name_Member_Level_4"));
			req.TitleName.Add((int)AllianceTitleType.TitleTypeLevel3, LangUtil.GetString("UI_Alliance_Name_Member_Level_3"));
			req.TitleName.Add((int)AllianceTitleType.TitleTypeLevel2, LangUtil.GetString("UI_Alliance_Name_Member_Level_2"));
			req.TitleName.Add((int)AllianceTitleType.TitleTypeLevel1, LangUtil.GetString("UI_Alliance_Name_Member_Level_1"));

            // The reply is handled by ResCreateAllianceData, which stores the new alliance
            // locally.
            PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqCreateAlliance, req, ResCreateAllianceData,null,false);
        }
		
		/// <summary>
		/// 解散联盟
		/// </summary>
		public static void DismissAlliance()
		{
			NotifyDismissAlliance req = new NotifyDismissAlliance ();

			// The reply payload is not read, and ResDismissAlliance clears the local alliance.
			PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.NotifyDismissAlliance, req, ResDismissAlliance,null,false);
        }

        /// <summary>
        /// 离开联盟
        /// </summary>
        public static void LeavelAlliance(Action act)
        {
            ReqLeaveAlliance req = new ReqLeaveAlliance();

            // act runs before ResLeavelAlliance, so the caller's action still sees the alliance in
            // PlayerData. AllianceUpdate fires only after the alliance has been cleared.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqLeaveAlliance, req,
                (byte[] data)=>
                {
                    act();
                    ResLeavelAlliance();
                }, null, false);
        }

        /// <summary>
        /// 邀请玩家
        /// </summary>
		public static void InvitePlayer(List<long> playerIds)
		{
			ReqInviteAlliance req = new ReqInviteAlliance ();

			// Every id is copied into the request. An empty list sends a request with no invitees.
			for (int i = 0; i < playerIds.Count; i++)
			{
				req.InvitedPlayerId.Add (playerIds [i]);
			}
            // The alliance id is read from the cached alliance, so this expects the player to be
            // in one.
            req.AllianceId = PlayerModel.PlayerData.GetAllianceInfo().AllianceId;
			PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqInviteAlliance, req,InviteBackMsg, null, false);
        }
		
		private static void InviteBackMsg(byte[] data)
		{
			// The server's remaining invite count is written onto the player's own member record
			// before AllianceUpdate is posted.
			var res = ResInviteAlliance.Parser.ParseFrom (data);

			PlayerModel.PlayerData.GetSelfAllianceMemberInfo ().InviteCount = res.RemainCount;

			Utility.SafePostEvent (EventHelper.AllianceUpdate);
        }
		
        /// <summary>
        /// 同意或拒绝申请
        /// </summary>
        public static void ReplyAllianceApply(long playerId,bool agree,Action<byte[]> okAction)
        {
			EDebug.Log ("-------send ReplyAllianceApply -----------------");
			ReqReplyApplyAlliance req = new ReqReplyApplyAlliance ();
			req.TargetId = playerId;
			req.IsAgree = agree;
			// okAction receives the raw reply, and nothing in the cache changes here.
			PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqReplyApplyAlliance, req, okAction, null, false);
		}

		/// <summary>
		/// Clears the alliance first, then the own member record, and posts AllianceUpdate last, so
		/// listeners see both already cleared.
		/// </summary>
		private static void ResLeavelAlliance()
		{            
			PlayerModel.PlayerData.SetAlliance(null,Utility.GetServerTime());						

			PlayerModel.PlayerData.SetSelfAllianceMemberInfo(null);

			Utility.SafePostEvent (EventHelper.AllianceUpdate);
		}

		private static void ResDismissAlliance(Byte[] data)
		{
			PlayerModel.PlayerData.SetAlliance(null,Utility.GetServerTime());						

			PlayerModel.PlayerData.SetSelfAllianceMemberInfo(null);

			Utility.SafePostEvent (EventHelper.AllianceUpdate);
		}
		
		/// <summary>
		/// Stores the alliance returned for the new alliance with the current server time. It also
		/// sets FirstJoinAlliance to false on the player info before posting AllianceUpdate.
		/// </summary>
		private static void ResCreateAllianceData(Byte[] data)
		{
			var res = ResCreateAlliance.Parser.ParseFrom (data);
			PlayerModel.PlayerData.SetAlliance(res.AllianceInfo, Utility.GetServerTime());
			PlayerModel.PlayerData.GetPlayerInfo ().Data.FirstJoinAlliance = false;

			Utility.SafePostEvent (EventHelper.AllianceUpdate);
        }
        /// <summary>
        /// 加入联盟
        /// </summary>
        /// <param name="allianceId"></param>
        /// <param name="act"></param>
        public static void ReqJoinAlliance(long allianceId,Action<byte[]> act)
		{
			// Sends a join application. act receives the raw reply bytes.
			ReqJoinApplyAlliance req = new ReqJoinApplyAlliance ();
			req.AllianceId = allianceId;
            PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqJoinApplyAlliance, req, act, null, false);
        }

		/// <summary>
		/// 修改联盟信息
		/// </summary>
		public static void ReqModifyAllianceAttr(ReqModifyAllianceAttr data,Action act)
		{
			// The reply bytes are ignored. act runs first and AllianceUpdate is posted after it.
			// No cached alliance field is changed by this callback.
			PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqModifyAllianceAttr, data,(byte[] obj)=>{
				act();
				Utility.SafePostEvent (EventHelper.AllianceUpdate);
			}, null, false);

		}

        /// <summary>
        /// 获取联盟日志
        /// </summary>
        public static void ReqGainAllianceLogMsg(int count)
        {
            ReqGainAllianceLog req = new ReqGainAllianceLog();
            req.Count = count;
            // count is forwarded to the server as sent, and the reply is handled by
            // ResGainAllianceLogMsg.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqGainAllianceLog, req, ResGainAllianceLogMsg, null, false);
        }

        private static void ResGainAllianceLogMsg(byte[] data)
        {
            var res = ResGainAllianceLog.Parser.ParseFrom(data);

			// The cached logs are replaced wholesale by the reply's list rather than merged.
			PlayerModel.PlayerData.AllianceLogs = res.Logs;

            Utility.SafePostEvent(EventHelper.AllianceLogUpdate);
        }
        /// <summary>
        /// 是否接受联盟邀请
        /// </summary>
        /// <param name="value"></param>
        /// <param name="act"></param>
        public static void ReqConfirmAllianceInviteMsg(long mailid, bool value, Action<byte[]> act)
        {
            ReqConfirmAllianceInvite req = new ReqConfirmAllianceInvite();
            req.MailId = mailid;
            req.Result = value;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqConfirmAllianceInvite, req, act, null, true);
        }
        /// <summary>
        /// 请求联盟科技数据
        /// </summary>
        public static void ReqAllianceTechInfoMsg() {
            ReqAllianceTechInfo req = new ReqAllianceTechInfo();
			// Reads the alliance id from the cached alliance, like the other tech requests below.
			req.AllianceId = PlayerModel.PlayerData.GetAllianceInfo().AllianceId;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceTechInfo, req, ResAllianceTechInfoMsg, null, false);
        }
        /// <summary>
        /// 请求联盟科技数据回调
        /// </summary>
        /// <param name="data"></param>
        private static void ResAllianceTechInfoMsg(byte[] data) {
            var res = ResAllianceTechInfo.Parser.ParseFrom(data);
            // All three tech replies (info, recommend and upgrade) go through UpdateAllianceTech
            // and then post AllianceTechUpdata.
            UpdateAllianceTech(res.TechInfos);
            Utility.SafePostEvent(EventHelper.AllianceTechUpdata);
        }
        /// <summary>
        /// 某个联盟科技推荐状态的修改
        /// </summary>
        /// <param name="techid"></param>
        /// <param name="value"></param>
        public static void ReqRecommandAllianceTechMsg(long techid, bool value) {
            ReqRecommandAllianceTech req = new ReqRecommandAllianceTech();
            req.AllianceId = (PlayerModel.PlayerData.GetAllianceInfo().AllianceId);
            req.TechId = techid;
            // value sets whether the tech is marked recommended (true) or unmarked (false).
            req.Recommand = value;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqRecommandAllianceTech, req, RecommandBack, null, false);
        }

        private static void RecommandBack(byte[] data) {
            var res = ResRecommandAllianceTech.Parser.ParseFrom(data);
            UpdateAllianceTech(res.TechInfos);
            Utility.SafePostEvent(EventHelper.AllianceTechUpdata);
        }
        /// <summary>
        /// 某个联盟科技的升级操作
        /// </summary>
        /// <param name="techid"></param>
        public static void ReqUpgradeAllianceTechMsg(long techid) {
            ReqUpgradeAllianceTech req = new ReqUpgradeAllianceTech();
            req.AllianceId = PlayerModel.PlayerData.GetAllianceInfo().AllianceId;
            req.TechId = techid;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqUpgradeAllianceTech, req, UpgradeBack, null, false);
        }
        private static void UpgradeBack(byte[] data) {
            var res = ResUpgradeAllianceTech.Parser.ParseFrom(data);
            UpdateAllianceTech(res.TechInfos);
            Utility.SafePostEvent(EventHelper.AllianceTechUpdata);
        }

        private static void OnPushAllianceTechEffectChange(byte[] data)
        {
            var res = PushAllianceTechEffectChange.Parser.ParseFrom(data);
            // The pushed effect data goes to PlayerData.OnPushAllianceTechEffect, and then the
            // tech event is posted.
            PlayerData.OnPushAllianceTechEffect(res.EffectDataInfo);
            Utility.SafePostEvent(EventHelper.AllianceTechUpdata);
        }

        /// <summary>
        /// 联盟科技贡献
        /// </summary>
        /// <param name="techid">科技ID</param>
        /// <param name="donate">贡献类型</param>
        public static void ReqDonateAllianceTechMsg(long techid, DonationType donate)
        {
            ReqDonateAllianceTech req = new ReqDonateAllianceTech();
            req.AllianceId = PlayerModel.PlayerData.GetAllianceInfo().AllianceId;
            req.TechId = techid;
            req.Type = donate;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqDonateAllianceTech, req, DonateBackMsg, null, false);
        }

        /// <summary>
        /// 联盟科技贡献返回
        /// </summary>
        /// <param name="data"></param>
        private static void DonateBackMsg(byte[] data)
        {
            // Three contribution values are copied from the server reply. The tech's score and the
            // player's score are then updated locally from static detail data, without asking for
            // the tech list again.
            var res = ResDonateAllianceTech.Parser.ParseFrom(data);
            //刷新本地数据
            PlayerModel.PlayerData.GetSelfAllianceMemberInfo().AvailableTechResourceContribution = res.AvailableTechResourceContribution;
            PlayerModel.PlayerData.GetSelfAllianceMemberInfo().NextTechResourceContributionRecoverTime = res.NextTechResourceContributionRecoverTime;
            PlayerModel.PlayerData.GetSelfAllianceMemberInfo().TechGoldContribution = res.TechGoldContribution;
            //当前科技贡献积分修改
            for (int i = 0; i < PlayerModel.PlayerData.AllianceTechs.Count; i++)
            {
                AllianceTechInfo alliancetechinfo = PlayerModel.PlayerData.AllianceTechs[i];
                if (alliancetechinfo.TechId == res.TechId)
                {
                    // The detail row is looked up for Level + 1, the level the tech is being
                    // raised to. Its DonateTechValue, DonateReward and TechValue drive the
                    // arithmetic below.
                    var detailItem = ClientSync.Gds.GdsManager.Instance.GetGds<GdsAllianceTechDetail>().GetItemByIdAndLevel((int)(res.TechId), alliancetechinfo.LevelInfo.Level + 1);

                    // Both gains scale with HitMultiplier. For example, a multiplier of 2 with
                    // DonateTechValue 10 and DonateReward 5 adds 20 to the tech score and 10 to
                    // the player's score.
                    alliancetechinfo.LevelInfo.Score += res.HitMultiplier * detailItem.DonateTechValue;
                    PlayerModel.PlayerData.GetSelfAllianceMemberInfo().Score += res.HitMultiplier * detailItem.DonateReward;

					// Reaching TechValue adds one milestone and carries over the surplus. For
					// example, score 95 plus 20 gives 115 against TechValue 100, so the milestone
					// goes up by one and the score becomes 15. At most one milestone is added per
					// reply.
					if(alliancetechinfo.LevelInfo.Score >= detailItem.TechValue) {
						alliancetechinfo.LevelInfo.Milestone += 1;
						alliancetechinfo.LevelInfo.Score -= detailItem.TechValue;
					}

					// Posted only when the donated tech is found in the cache. It carries the
					// multiplier and the per-hit values for display, while AllianceTechUpdata
					// below is posted either way.
					Utility.SafePostEvent (EventHelper.AllianceTechDonateUpdata, res.HitMultiplier, detailItem.DonateTechValue, detailItem.DonateReward);
					break;
                }
            }
            Utility.SafePostEvent(EventHelper.AllianceTechUpdata);
        }

        /// <summary>
        /// 修改职阶权限
        /// </summary>
        public static void ReqModifyAlliancePermissionMsg(RepeatedField<ReqModifyAlliancePermissionName.Types.ModifyPermissionName> list) {
            ReqModifyAlliancePermissionName req = new ReqModifyAlliancePermissionName();
            for (int i = 0; i < list.Count; i++) {
                // Every permission-name entry is copied into a new request.
                req.ModifyPermission.Add(list[i]);
            }

            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqModifyAlliancePermissionName, req, ResModifyAlliancePermissionMsg, null, false);
        }

        private static void ResModifyAlliancePermissionMsg(byte[] data) {
            // The reply body is not read, and AllianceUpdate is posted so views reload.
            Utility.SafePostEvent(EventHelper.AllianceUpdate);
        }

        public static void RequestAllianceShopData()
        {
            AllianceInfo alliance = PlayerModel.PlayerData.GetAllianceInfo();
            // With no alliance, no request is sent and no event is posted.
            if (alliance == null)
            {
                return;
            }
            ReqGainAllianceStore req = new ReqGainAllianceStore();
            req.AllianceId = alliance.AllianceId;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqGainAllianceStore, req, ResAllianceShopData, null, false);
        }

        private static void ResAllianceShopData(Byte[] data)
        {
            ResGainAllianceStore res = ResGainAllianceStore.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }
            // The alliance score and the player's own score are stored first, and then the full
            // reply is passed with AllianceStoreUpdata.
            PlayerData.SetAllianceIncome(res.AllianceScore);
            PlayerData.SetSelfAllianceIncome(res.AllianceMemberScore);
            Utility.SafePostEvent<ResGainAllianceStore>(EventHelper.AllianceStoreUpdata, res);
        }
        #endregion

        #region 联盟帮助

        private static void HelpAllBack(Byte[] obj)
		{
			
		}

		/// <summary>
		/// Sends every given help entry id in one request. An empty list sends a request with no
		/// ids.
		/// </summary>
		public static void ReqAllianceHelpMsg(List<long> ids)
		{
			ReqAllianceHelp req = new ReqAllianceHelp();

			for (int i = 0; i < ids.Count; i++)
			{
				req.Id.Add (ids [i]);
			}

			// The reply goes to HelpAllBack, so this request changes no cached state itself.
			PomeloClient.Instance.Request (CmdWrapper.Types.CmdType.ReqAllianceHelp, req, HelpAllBack, null, false);
        }
        #endregion
    }

}
