// Stand-in for the game's ticket server and game server: the dispatch table, request type -> handler that answers from the player state.
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;

namespace GameServer
{
    /// <summary>One message back to the client: the answer to the request (its CmdNumber) or a push (CmdNumber 0).</summary>
    public sealed class Reply
    {
        public CmdType Type;
        public IMessage Message;
        public bool IsPush;
        public CmdWrapper.Types.ResultCode ResultCode = CmdWrapper.Types.ResultCode.Success;

        public static Reply Response(CmdType type, IMessage message)
        {
            return new Reply { Type = type, Message = message };
        }

        public static Reply Error(CmdType type, CmdWrapper.Types.ResultCode code)
        {
            return new Reply { Type = type, ResultCode = code };
        }

        public static Reply Push(CmdType type, IMessage message)
        {
            return new Reply { Type = type, Message = message, IsPush = true };
        }
    }

    /// <summary>Answers one request: the request's CmdData and the session (player state, own address).</summary>
    public delegate IEnumerable<Reply> Handler(byte[] request, StandInServer.Session session);

    /// <summary>
    /// The dispatch table. A job's requests are added here: one entry per request type, answering
    /// from and changing <see cref="PlayerState"/>.
    /// </summary>
    public static partial class Handlers
    {
        public static readonly Dictionary<CmdType, Handler> Table = new Dictionary<CmdType, Handler>
        {
            { CmdType.ReqGetLoginServerInfo, GetLoginServerInfo },
            { CmdType.ReqLogin, Login },
            { CmdType.ReqHeartBeat, HeartBeat },
            { CmdType.ReqSyncCityWallDefenseInfo, SyncCityWallDefenseInfo },
            { CmdType.NotifySynchronousMail, SynchronousMail },
            { CmdType.NotifyReadMail, ReadMail }, { CmdType.NotifyMarkMail, MarkMail }, { CmdType.NotifyDeleteMail, DeleteMail }, { CmdType.ReqMailReceiveReward, MailReceiveReward },
            { CmdType.ReqRecommendAlliance, RecommendAlliance }, { CmdType.ReqCreateAlliance, CreateAlliance }, { CmdType.ReqModifyAllianceAttr, ModifyAllianceAttr }, { CmdType.ReqCheckAllianceName, CheckAllianceName }, { CmdType.ReqCheckAllianceNickName, CheckAllianceNickName }, { CmdType.ReqJoinApplyAlliance, JoinApplyAlliance }, { CmdType.ReqAutoJoinAlliance, AutoJoinAlliance }, { CmdType.ReqGainAlliance, GainAlliance }, { CmdType.ReqGainAllianceMember, GainAllianceMember }, { CmdType.ReqLeaveAlliance, LeaveAlliance }, { CmdType.ReqAllianceHelp, AllianceHelp }, { CmdType.ReqGetAllianceWarRecord, GetAllianceWarRecord },
            { CmdType.ReqGainAllianceStore, GainAllianceStore }, { CmdType.ReqPurchaseAllianceStore, PurchaseAllianceStore }, { CmdType.ReqAllianceGiftCommanList, AllianceGiftCommanList }, { CmdType.ReqOpenAllianceGift, OpenAllianceGift }, { CmdType.ReqDelAllianceGift, DelAllianceGift }, { CmdType.ReqAllianceTechInfo, AllianceTechInfo }, { CmdType.ReqDonateAllianceTech, DonateAllianceTech },
            { CmdType.ReqGainAllianceLog, GainAllianceLog }, { CmdType.ReqGainAllianceApply, GainAllianceApply }, { CmdType.ReqReplyApplyAlliance, ReplyApplyAlliance }, { CmdType.ReqRefreshInvitePlayer, RefreshInvitePlayer }, { CmdType.ReqInviteAlliance, InviteAlliance }, { CmdType.ReqModifyAlliancePermissionName, ModifyAlliancePermissionName }, { CmdType.NotifyDismissAlliance, DismissAlliance },
            { CmdType.ReqAllianceTreasure, AllianceTreasure }, { CmdType.ReqRefreshTreasureActive, RefreshTreasureActive }, { CmdType.ReqOpenAllianceTreasure, OpenAllianceTreasure }, { CmdType.ReqReceiveAllianceTreasure, ReceiveAllianceTreasure }, { CmdType.ReqHelpAllianceTreasure, HelpAllianceTreasure }, { CmdType.ReqReceiveHelpReward, ReceiveHelpReward },
            { CmdType.ReqAllianceCounterattackList, AllianceCounterattackList }, { CmdType.ReqAllianceAvenge, AllianceAvenge }, { CmdType.ReqOfferGold2AllianceCounterattack, OfferGold2AllianceCounterattack },
            { CmdType.ReqRankingInfo, RankingInfo }, { CmdType.ReqAllianceRankingInfo, AllianceRankingInfo },
            { CmdType.GainChatMessageUp, GainChatMessage }, { CmdType.SendChatMessageUp, SendChatMessage }, { CmdType.ReqFightReportInChat, FightReportInChat }, { CmdType.NotifyLastMessageOrderInChat, LastMessageOrderInChat },
            { CmdType.ReqFriendList, FriendList }, { CmdType.ReqBlackList, BlackList }, { CmdType.ReqRecommendFriendList, RecommendFriendList }, { CmdType.ReqSearchFriendList, SearchFriendList }, { CmdType.ReqAddFriend, AddFriend }, { CmdType.ReqDelFriend, DelFriend }, { CmdType.ReqBlackListAdd, BlackListAdd }, { CmdType.ReqBlackListRemove, BlackListRemove }, { CmdType.ReqApplyList, ApplyList }, { CmdType.ReqPlayerPanelData, PlayerPanelData },
            { CmdType.ReqSendGift2Friend, SendGift2Friend }, { CmdType.ReqReceiveFriend, ReceiveFriend }, { CmdType.ReqRefuseFriend, RefuseFriend }, { CmdType.ReqReportChat, ReportChat }, { CmdType.ReqCallAllianceHelp, CallAllianceHelp }, { CmdType.ReqKickAllianceMember, KickAllianceMember }, { CmdType.ReqModifyAllianceMemberTitle, ModifyAllianceMemberTitle }, { CmdType.ReqTransferAlliance, TransferAlliance }, { CmdType.ReqRecommandAllianceTech, RecommandAllianceTech }, { CmdType.ReqUpgradeAllianceTech, UpgradeAllianceTech }, { CmdType.ReqReplenishAllianceStore, ReplenishAllianceStore }, { CmdType.ReqConfirmAllianceInvite, ConfirmAllianceInvite },
            { CmdType.NotifyUseItem, UseItemOrBoost }, { CmdType.ReqHeroLevelUp, HeroLevelUp }, { CmdType.ReqHeroRankUp, HeroRankUp }, { CmdType.ReqHeroTalentLearn, HeroTalentLearn }, { CmdType.ReqReceiveHeroPresent, ReceiveHeroPresent },
            { CmdType.ReqHeroCollegeOpen, HeroCollegeOpen }, { CmdType.ReqHeroCollegeTrain, HeroCollegeTrain }, { CmdType.ReqHeroCollegeStop, HeroCollegeStop }, { CmdType.ReqHeroCollegeRec, HeroCollegeRec },
            { CmdType.ReqOpenRecruitPanel, OpenRecruitPanel }, { CmdType.ReqItemLottery, ItemLottery }, { CmdType.ReqWeaponCreate, WeaponCreate }, { CmdType.ReqWeaponGet, WeaponGet }, { CmdType.ReqWeaponCreateSpeed, WeaponCreateSpeed }, { CmdType.ReqWeaponUp, WeaponUp }, { CmdType.ReqWeaponDown, WeaponDown }, { CmdType.ReqDressOrDownGeneralEquipment, DressOrDownGeneralEquipment }, { CmdType.ReqWeaponPartCompose, WeaponPartCompose },
            { CmdType.ReqWeaponDismantling, WeaponDismantling }, { CmdType.ReqWeaponUpgrade, WeaponUpgrade },
            { CmdType.ReqGeneralEquipmentDecompose, GeneralEquipmentDecompose },
            { CmdType.ReqSaveEquipDressDesign, SaveEquipDressDesign }, { CmdType.ReqUseEquipDressDesign, UseEquipDressDesign },
            { CmdType.ReqMaterialsCompound, MaterialsCompound }, { CmdType.ReqCommonQueueSpeedUp, CommonQueueSpeedUp }, { CmdType.ReqCommonQueueCancle, CommonQueueCancle },
            { CmdType.ReqMaterialsDecompound, MaterialsDecompound },
            { CmdType.ReqHeroCompose, HeroCompose },
            { CmdType.NotifyBuildingBuild, BuildingBuild }, { CmdType.NotifyBuildingUpgrade, BuildingUpgrade }, { CmdType.NotifyBuildingSpeedup, BuildingSpeedup }, { CmdType.NotifyBuildingResourceRec, BuildingResourceRec }, { CmdType.NotifyPickUpDecorationBuilding, DecorationPickUp }, { CmdType.NotifyPlaceDecorationBuilding, DecorationPlace }, { CmdType.ReqDispatchWorker, DispatchWorker }, { CmdType.ReqBuyResource, BuyResource }, { CmdType.ReqBuildingProsperity, BuildingProsperity },
            { CmdType.ReqOperateAppointHero, OperateAppointHero }, { CmdType.NotifyBuildingMove, BuildingMove }, { CmdType.NotifyRoadBuild, RoadBuild }, { CmdType.NotifyRoadDestroy, RoadDestroy }, { CmdType.NotifyUnlockArea, UnlockArea }, { CmdType.NotifyUnlockAreaSpeedup, UnlockAreaSpeedup },
            { CmdType.NotifyOutBuildingMixture, OutBuildingMixture }, { CmdType.NotifyOutBuildingBreakdown, OutBuildingBreakdown }, { CmdType.NotifyOutBuildingInset, OutBuildingInset }, { CmdType.NotifyOutBuildingRemove, OutBuildingRemove }, { CmdType.NotifyOutBuildingChange, OutBuildingChange }, { CmdType.NotifyTowerBuildingReplace, TowerBuildingReplace },
            { CmdType.ReqTrainArms, TrainArms }, { CmdType.ReqUpgradeArms, UpgradeArms }, { CmdType.ReqGainArmy, GainArmy }, { CmdType.ReqArmsDimissed, ArmsDimissed }, { CmdType.ReqCureSoldierApply, CureSoldierApply }, { CmdType.ReqWoundedSoldierDimissed, WoundedSoldierDimissed }, { CmdType.NotifyArmsQueueCancel, ArmsQueueCancel },
            { CmdType.ReqCreateTrap, CreateTrap }, { CmdType.ReqGainTrap, GainTrap }, { CmdType.ReqTrapDimissed, TrapDimissed }, { CmdType.NotifyTrapQueueCancel, TrapQueueCancel }, { CmdType.ReqUpdateGarrison, UpdateGarrison }, { CmdType.ReqUpgradeTechnology, UpgradeTechnology }, { CmdType.ReqUpgradeTechnologyInstant, UpgradeTechnologyInstant }, { CmdType.ReqSpeedTechnologyQueue, SpeedTechnologyQueue }, { CmdType.NotifyUseMachineSkill, UseMachineSkill }, { CmdType.NotifyUpdateMachineStatus, UpdateMachineStatus },
            { CmdType.NotifyTrapQueueSpeedUp, TrapQueueSpeedUp }, { CmdType.ReqItemBuyAndUse, ItemBuyAndUse }, { CmdType.ReqAddDefenseVal, AddDefenseVal }, { CmdType.ReqPutOutFire, PutOutFire }, { CmdType.NotifyMoveCityTip, MoveCityTip }, { CmdType.NotifyUpgradeMachineComponent, UpgradeMachineComponent },
            { CmdType.ReqReceiveTaskReward, ReceiveTaskReward }, { CmdType.ReqReceiveTaskActivityReward, ReceiveTaskActivityReward }, { CmdType.ReqReceiveChapterReward, ReceiveChapterReward }, { CmdType.ReqStore, Store }, { CmdType.ReqStoreOneItem, StoreOneItem }, { CmdType.ReqBuyItem, BuyItem }, { CmdType.ReqAchievementReward, AchievementReward }, { CmdType.ReqRefreshBlackMarket, RefreshBlackMarket }, { CmdType.ReqExchangeBlackMarket, ExchangeBlackMarket }, { CmdType.ReqAwardLoginActivity, AwardLoginActivity }, { CmdType.ReqDiamondBuyGift, DiamondBuyGift }, { CmdType.ReqStartCommissionTask, StartCommissionTask }, { CmdType.ReqRefreshCommissionTask, RefreshCommissionTask }, { CmdType.ReqReceiveCommissionTaskReward, ReceiveCommissionTaskReward }, { CmdType.ReqSpeedCommissionTask, SpeedCommissionTask },
            { CmdType.ReqPlayerCompensation, ReceiveCompensation }, { CmdType.ReqAchievementEveryDayReward, AchievementEveryDayReward }, { CmdType.ReqAchievementMedalShow, AchievementMedalShow },
            { CmdType.ReqOpenChest, OpenChest }, { CmdType.ReqSpeedOpenChest, SpeedOpenChest }, { CmdType.ReqAwardChest, AwardChest },
            { CmdType.NotifyActivityInfo, NotifyActivity }, { CmdType.ReqCumulativeLoginActivityInfo, CumulativeLoginInfo }, { CmdType.ReqCumulativeLoginActReward, CumulativeLoginReward },
            { CmdType.ReqExchangeRewardActivityInfo, ExchangeRewardInfo }, { CmdType.ReqGetExchangeRewardActivity, ExchangeRewardGet }, { CmdType.ReqRefreshExchangeRewardActivity, ExchangeRewardRefresh },
            { CmdType.ReqBootCampActivityInfo, BootCampInfo }, { CmdType.ReqAwardBootCampActivity, BootCampAward }, { CmdType.ReqCirculationActivityInfo, CirculationInfo }, { CmdType.ReqAwardCirculationActivityStar, CirculationStar },
            { CmdType.ReqThanksgivingActivityInfo, ThanksgivingInfo }, { CmdType.ReqThanksgivingExchangeItem, ThanksgivingExchange },
            { CmdType.ReqStrongestLordActivityInfo, StrongestLordInfo }, { CmdType.ReqStrongestLordActivityReward, StrongestLordReward }, { CmdType.ReqStrongestLordHistoryRankInfo, StrongestLordHistory },
            { CmdType.ReqRewardHarbour, RewardHarbour }, { CmdType.ReqSatelliteActivate, SatelliteActivate }, { CmdType.ReqSatelliteTrain, SatelliteTrain }, { CmdType.ReqResExchangeItem, ResExchangeItem }, { CmdType.ReqSatelliteShow, SatelliteShow }, { CmdType.ReqSavePlayerSettings, SavePlayerSettings }, { CmdType.ReqPlatformBind, PlatformBind }, { CmdType.ReqPlatformBindInfo, PlatformBindInfo }, { CmdType.ReqClearPii, ClearPii }, { CmdType.NotifyGuideInfo, GuideInfo },
            { CmdType.NotifyNameValidate, NameValidate }, { CmdType.ReqConfirmRename, ConfirmRename }, { CmdType.ReqChangeIntroduction, ChangeIntroduction }, { CmdType.ReqChangeGeneralCharacter, ChangeGeneralCharacter }, { CmdType.ReqChangeGeneralHeadIcon, ChangeGeneralHeadIcon }, { CmdType.ReqModifyPlayerSimpleData, ModifyPlayerSimpleData },
            { CmdType.NotifyViewport, Viewport }, { CmdType.NotifyLeaveWorld, LeaveWorld }, { CmdType.ReqTileCoordMark, TileCoordMark }, { CmdType.ReqTileCoordChange, TileCoordChange }, { CmdType.ReqTileCoordDel, TileCoordDel }, { CmdType.ReqMoveCity, MoveCity }, { CmdType.ReqMarchStart, MarchStart }, { CmdType.NotifySpeedQueue, MarchSpeedQueue }, { CmdType.NotifyRecallWorldMarch, RecallWorldMarch }, { CmdType.ReqMarchCollectBack, MarchCollectBack },
            { CmdType.ReqWorldBossInfo, WorldBossInfo }, { CmdType.ReqPveReplay, PveReplay }, { CmdType.ReqWatchOtherCity, WatchOtherCity }, { CmdType.ReqMarchAssistInfo, MarchAssistInfo }, { CmdType.NotifyMarchAllianceRecall, MarchAllianceRecall },
            { CmdType.ReqPlaceAllianceBuilding, PlaceAllianceBuilding }, { CmdType.ReqGetAllianceTurrentLog, GetAllianceTurrentLog }, { CmdType.ReqRemoveAllianceBuilding, RemoveAllianceBuilding },
            { CmdType.ReqMarchMassInfo, MarchMassInfo }, { CmdType.ReqMarchMassRepatriate, MarchMassRepatriate }, { CmdType.NotifyMarchMassDismiss, MarchMassDismiss },
            { CmdType.ReqUpgradeGeneralTalent, UpgradeGeneralTalent }, { CmdType.ReqUpgradeGeneralTalentMax, UpgradeGeneralTalentMax }, { CmdType.ReqResetGeneralTalent, ResetGeneralTalent }, { CmdType.ReqActiveGeneralTalent, ActiveGeneralTalent },
            { CmdType.ReqCampaignChallenge, CampaignChallenge }, { CmdType.ReqCampaignReceive, CampaignReceive }, { CmdType.ReqPvpReplay, PvpReplay }, { CmdType.NotifyPveformationChange, PveFormationChange }, { CmdType.ReqCampaignSweep, CampaignSweep }, { CmdType.NotifyEndDialog, EndDialog },
        };

        /// <summary>Ticket server: names this listener as the game server.</summary>
        private static IEnumerable<Reply> GetLoginServerInfo(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            yield return Reply.Response(CmdType.ResGetLoginServerInfo, new ResGetLoginServerInfo
            {
                ResultCode = ResGetLoginServerInfo.Types.ResultCode.Success,
                ServerId = state.ServerId,
                ServerHost = session.Host,
                ServerPort = session.Port,
                ServerState = ResGetLoginServerInfo.Types.ServerState.Normal,
                PlayerId = state.PlayerId,
                PlayerName = state.Name,
                PlayerLevel = state.Level,
                PlayerMainBuildingLevel = state.Buildings.Where(b => b.TypeId == (int)BuildingType.CommandCenter).Select(b => b.Level).DefaultIfEmpty(0).Max(),
            });
        }

        /// <summary>Game server: the login answer with everything the client keeps about the player.</summary>
        private static IEnumerable<Reply> Login(byte[] request, StandInServer.Session session)
        {
            var req = ReqLogin.Parser.ParseFrom(request);
            var state = session.State;
            var res = new ResLogin
            {
                PlayerId = state.PlayerId,
                PlayerName = state.Name,
                Time = state.Now(),
                UpdateStatus = ResLogin.Types.UpdateStatus.Normal,
                ServerName = state.ServerName,
                IsRegister = state.IsRegister,
                PlayerInfo = state.PlayerInfo(),
            };
            if (req.Platform != ReqLogin.Types.PlatformType.Unused)
            {
                res.BindInfos[(int)req.Platform] = new PlatformBindInfo { Platform = req.Platform, PlatformUserId = req.PlatformUserId };
            }
            // Registered once: a later login is a returning player.
            state.IsRegister = false;
            yield return Reply.Response(CmdType.ResLogin, res);
            foreach (var push in ShopsLoginPushes(state))
            {
                yield return push;
            }
            if (state.HeroPresent != null)
            {
                yield return Reply.Push(CmdType.PushHero2NewPlayerInfo, state.HeroPresent.Clone());
            }
            yield return HeroesLoginPush(state);
            yield return AccountLoginPush(state);
            yield return EquipmentLoginPush(state);
            yield return Reply.Push(CmdType.PushWorldBossRefreshInfo, new PushWorldBossRefreshInfo { RefreshConfigId = 1 }); // Gds refresh row 1: how long a world boss stands
            yield return Reply.Push(CmdType.PushEquipDressDesign, new PushEquipDressDesign { EquipmentDressDesign = { state.EquipPlans.Select(p => p.Clone()) } });
            // The world's later pushes (a march's next state) go to this connection, which has no tiles
            // in sight yet; the marches out once more as a push, whose handler (unlike the login's) sets their times.
            var world = World(state);
            world.Session = session;
            world.Sent.Clear();
            yield return Reply.Push(CmdType.PushMyMarchList, new PushMyMarchList { MyMarchList = { WorldOwnMarchesNow(state) } });
            yield return Reply.Push(CmdType.PushAllCommonQueueInfo, new PushAllCommonQueueInfo { Queues = { state.ForgeQueues.Select(q => { q.PassTime = (int)System.Math.Min(state.Now() - q.StartTime, q.TotalTime); return q.Clone(); }) } });
        }

        private static IEnumerable<Reply> HeartBeat(byte[] request, StandInServer.Session session)
        {
            var req = ReqHeartBeat.Parser.ParseFrom(request);
            yield return Reply.Response(CmdType.ResHeartBeat, new ResHeartBeat { Id = req.Id });
        }

        private static IEnumerable<Reply> SyncCityWallDefenseInfo(byte[] request, StandInServer.Session session)
        {
            CityAdvanceWall(session.State);
            yield return Reply.Response(CmdType.ResSyncCityWallDefenseInfo,
                new PushCityWallDefenseInfo { CityWallDefenseInfo = session.State.CityWall.Clone() });
        }

        /// <summary>The client names the biggest mail id it holds; the mails after it are pushed.</summary>
        private static IEnumerable<Reply> SynchronousMail(byte[] request, StandInServer.Session session)
        {
            var req = NotifySynchronousMail.Parser.ParseFrom(request);
            var push = new PushMailInfo();
            push.MailInfo.AddRange(session.State.Mails.Where(m => m.Id > req.MailId).Select(m => m.Clone()));
            if (push.MailInfo.Count > 0)
            {
                yield return Reply.Push(CmdType.PushMailInfo, push);
            }
        }
    }
}
