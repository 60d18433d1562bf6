/*
 * Acts as one global notification hub: apart from SafePostEvent, every member is a public static
 * delegate field. Any part of the client can subscribe to a field with += and raise it by invoking
 * it, so the code that raises a notification and the code that handles it never hold references to
 * each other. The delegate's type arguments fix the payload each notification carries, mostly
 * protocol messages, Google.Protobuf collections or plain ids and counts. Each field is null until
 * a handler is attached. SafePostEvent raises a parameterless field and skips the call when
 * nothing is subscribed; the typed fields have no such wrapper here.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync
{
    /// <summary>
    /// Holds no instance state and is never meant to be instantiated for its data. A delegate keeps
    /// a reference to its handler's target object, so a subscriber stays reachable through these
    /// static fields until it is removed with -=.
    /// </summary>
    public class EventHelper
    {
        /// <summary>
        /// These are plain fields, not C# events, so any code can also assign with =, which drops
        /// every other subscriber, or invoke them from anywhere. Use += and -= to add or remove a
        /// single handler without touching the others.
        /// </summary>
        public static Action OnRestartGame;
        /// <summary>
        /// Invoking any of these fields directly while it is null throws NullReferenceException, so
        /// raisers must null-check, use ?.Invoke, or go through SafePostEvent for the parameterless
        /// ones.
        /// </summary>
        public static Action<bool> ShowLoadingAnimation;
        public static Action HideLoadingAnimation;
        public static Action OnPlayerDataUpdate;
        public static Action<string> SyncErrorEvent;
        public static Action<string> GdsReadErrorAction;
        public static Action OnPrivacyAgreement;
        public static Action<LoginedOpenUIType> AddLoginedOpenUI;
        public static Action NextLoginedOpenUI;
        public static Action<bool> LoginTimeOutCheck;
        public static Action ItemUpdate;
        public static Action<int> ItemNewGet;
        public static Action<int> BackViewItemClick;
        public static Action MonsterAttackLevelUpdate;
        public static Action PlayerInfoUpdate;
        /// <summary>
        /// One delegate serves every PushResourceType value, so every attached handler runs for
        /// each push and receives the value to decide whether it cares about that kind.
        /// </summary>
        public static Action<PushResourceType> ResourceUpdate;
        public static Action HeroUpdate;
        public static Action TaskUpdate;
        public static Action CloseIdleGuide;
        public static Action ChapterTaskUpdate;
        public static Action TaskActivityUpdate;
        public static Action CommissionUpdate;
        public static Action CommissionRateUpdate;
        public static Action<int> GetRewardParamIdAction;
        public static Action<CommissionTaskInfo> OnCommanderClickEvent;
        public static Action<long> OnRemoveSelectHeroEvent;
        /// <summary>
        /// The meaning and order of the two long arguments are set only by the code that raises
        /// this field. Both have the same type, so a swapped order in a raiser or handler still
        /// compiles and silently mixes them up.
        /// </summary>
        public static Action<long, long> OnPlayerPowerUpdateEvent;
        public static Action OnHeroTalentLevelUpAniAction;
        /// <summary>
        /// The object payload is untyped, so a handler has to cast it to whatever type the raiser
        /// passes. A wrong cast fails only at run time.
        /// </summary>
        public static Action<object> PlayGetHeroStarAction;
        public static Action<int> OnStartUpgradeHeroTalentAction;
        public static Action GarrisonHeroUpdate;
        public static Action RefreshLordIconRedPoint;
        public static Action<int> DropShowRewardAction;
        /// <summary>
        /// RepeatedField is a reference type, so every handler in the invocation list receives the
        /// same collection instance. A handler that changes it changes what later handlers see.
        /// </summary>
        public static Action<RepeatedField<RewardInfo>> DropShowRewardInfoAction;
        public static Action WeaponUpdate;
        public static Action WeaponPartUpdate;
        public static Action<WeaponBuildQueue> WeaponBuildQueueUpdateAction;
        public static Action<WeaponInfo> CreateWeaponSucessAction;
        public static Action<RenameCheckResult> NameCheckResult;
        public static Action<UFramework.LordIcon> HeadIconSelectAction;
        public static Action<RepeatedField<CommanderUpgradeInfo>> CommanderUpgradeAction;
        /// <summary>
        /// From here the building delegates all take a BuildingInfo, so one handler method fits any
        /// of them. Which field fired is the only thing that tells the handler which stage was
        /// reached.
        /// </summary>
        public static Action<BuildingInfo> BuildingBeginBuildAction;
        public static Action<BuildingInfo> BuildingFinishBuildAction;
        public static Action<BuildingInfo> BuildingBeginUpgradeAction;
        public static Action<BuildingInfo> BuildingFinishUpgradeAction;
        public static Action<BuildingInfo> BuildingFinishMoveAction;
        public static Action<BuildingInfo> BuildingSpeedUpAction;
        public static Action<BuildingInfo> BuildingWorkingAction;
        public static Action<BuildingInfo> BuildingWorkingEndAction;
        public static Action<BuildingInfo> DecorationBuildingPlaceAction;
        public static Action<BuildingInfo> DecorationBuildingPickupAction;
        /// <summary>
        /// Receives a whole keyed collection rather than single items. Handlers share the one
        /// dictionary reference, and enumerating it while another handler adds or removes entries
        /// throws InvalidOperationException.
        /// </summary>
        public static Action<Dictionary<long, BuildingInfo>> InitBuildingListAction;
        public static Action<BuildingInfo> BuildingInfoPushUpdateAction;
        public static Action<BuildingInfo> ShowBuildingFreeSpeedParticle;
        public static Action<BuildingInfo> ShowBuildingUpgradeParticle;
        public static Action<BuildingInfo> OutBuildingInsetAction;
        public static Action<BuildingInfo> OutBuildingChangeAction;
        public static Action<BuildingInfo> OutBuildingRemoveAction;
        public static Action<ResourceType> ResourceRecAction;
        public static Action<BuildingInfo> BuildingResourceRecAction;
        /// <summary>
        /// The long and int arguments have different types, so the compiler enforces their order,
        /// unlike the two-long delegates.
        /// </summary>
        public static Action<long, int> BuildingResourceRecNumAction;
        public static Action<Dictionary<ResourceType, long>> ResourceNotEnoughAction;
        public static Action<Dictionary<long, OutBuildingInfo>> InitOutBuildingListAction;
        public static Action<OutBuildingInfo> OutBuildingMixtureAction;
        public static Action<OutBuildingInfo> OutBuildingBreakdownAction;
        public static Action<OutBuildingInfo> OutBuildingUpdateAction;
        /// <summary>
        /// These three delegates share one payload type, Dictionary&lt;int, RoadInfo&gt;, so a
        /// handler written for one can be attached to any of them. Only the field it is attached to
        /// tells it which case fired.
        /// </summary>
        public static Action<Dictionary<int, RoadInfo>> RoadInfoDicPushUpdateAction;
        public static Action<Dictionary<int, RoadInfo>> RoadBuildAction;
        public static Action<Dictionary<int, RoadInfo>> RoadDestroyAction;
        public static Action<UnlockingAreaInfo> AreaUnlockingBeginAction;
        public static Action<UnlockingAreaInfo> AreaUnlockingSpeedUpAction;
        public static Action<UnlockingAreaInfo> AreaUnlockingFinishAction;
        public static Action<int> AreaUnlockedAction;
        public static Action ResFieldListUpdate;
        public static Action OnQueueInfoChanged;
        /// <summary>
        /// The army collection and its queue collection arrive through separate delegates with
        /// different key types, int here and long for queues. A listener that needs both has to
        /// handle two calls, and nothing here fixes which one is raised first.
        /// </summary>
        public static Action<Dictionary<int, ArmyInfo>> InitArmyListAction;
        public static Action<Dictionary<long, ArmyQueueInfo>> InitArmyQueueListAction;
        public static Action<ArmyQueueInfo> ArmyQueueFinishedAction;
        public static Action<ArmyQueueInfo> ArmyQueueStatusChangedAction;
        public static Action<ArmyQueueInfo> ArmyQueueSingleFinishedAction;
        public static Action<ArmyQueueInfo> ArmyQueueAddedAction;
        /// <summary>
        /// Unlike its neighbors, this carries no ArmyQueueInfo, so a handler cannot tell from the
        /// call alone which queue was affected.
        /// </summary>
        public static Action ArmyQueueCanceledAction;
        public static Action ArmyDataUpdateAction;
        public static Action<int> OnSelectArmyInfoAction;
        public static Action<ArmyInfo> GainArmyFeedBack;
        public static Action RefreshBuildingBaseViewProgressBar;
        public static Action<TrapQueueInfo> TrapQueueUpdateAction;
        public static Action<TrapQueueInfo> TrapQueueCanceledAction;
        public static Action TrapDataUpdateAction;
        public static Action<TrapInfo> GainTrapFeedBack;
        /// <summary>
        /// OnMyMarchInfoRemove passes only a long id while the add and update delegates pass a full
        /// MarchInfo. A listener keeping its own map of marches must key it by that same long to
        /// process removals.
        /// </summary>
        public static Action<Dictionary<long, MarchInfo>> OnMyMarchListUpdate;
        public static Action<MarchInfo> OnMyMarchInfoAdd;
        public static Action<long> OnMyMarchInfoRemove;
        public static Action<MarchInfo> OnMyMarchInfoUpdate;
        public static Action<MarchInfo> OnUpdateSimulateMarchInfo;
        public static Action<MarchInfo> OnDeleteMyMarch;
        public static Action OnMarchQueueDelete;
        public static Action<TileCoordinate, long> OnLocationWorldAndShowMarchMenu;
        public static Action<Dictionary<long, MarchInfo>> OnOtherMarchAdd;
        /// <summary>
        /// Removals arrive as a List&lt;long&gt; of ids, while OnOtherMarchAdd delivers full
        /// MarchInfo values keyed by long. A handler of this delegate gets no MarchInfo, only the
        /// ids.
        /// </summary>
        public static Action<List<long>> OnOtherMarchRemove;
        public static Action<MarchInfo> OnOtherMarchUpdate;
        public static Action RefreshPlayerInfo;
        public static Action BindInfoChanged;
        public static Action<ResPlatformBindInfo> ServerPlatformBindInfo;
        public static Action<int> UnoLoginSuccessCallBack;
        public static Action<string> UnoRegisteredPasswordEditEndEvent;
        public static Action UnoInputCellEditEndEvent;
        public static Action ShopInfoChanged;
        public static Action ShopRefreshInfoChanged;
        /// <summary>
        /// PaySuccessStatus is an enum nested under PushPaySuccessResult.Types, which is where the
        /// protobuf C# generator places enums declared inside a message.
        /// </summary>
        public static Action<string, PushPaySuccessResult.Types.PaySuccessStatus> ServerVerifyPush;
        public static Action PayFinishUpdate;
        public static Action PayMentSuccess;
        public static Action<long> ExchangeGoldAction;
        /// <summary>
        /// Pairs an int with an untyped object, so handlers depend on the raiser's convention for
        /// both what the int means and what type to cast the object to.
        /// </summary>
        public static Action<int, object> PlayGetDiamondAction;
        public static Action<object> PlayGetRewardAction;
        public static Action OnUpdateGiftPackage;
        public static Action UpdateProductPrice;
        public static Action MonthCardInfoUpdate;
        public static Action MonthCardRewarded;
        public static Action<Dictionary<int, StoreItemInfo>> StoreItemInfoDicChanged;
        public static Action<int, StoreItemInfo> StoreItemInfoChanged;
        public static Action BuyStoreFaildAction;
        public static Action<StoreItemInfo, int> BuyStoreSuccessAction;
        public static Action DailyEventUpdate;
        public static Action<int> OnOpenActivity;
        public static Action<long> OnChangeActivityCache;
        /// <summary>
        /// IMessage is the base protobuf message interface. A handler has to inspect the
        /// ActivityType and cast the message to the concrete type before it can read any
        /// activity-specific fields.
        /// </summary>
        public static Action<ActivityType, IMessage> OnHandleChangeActivity;
        public static Action UpdateActivity;
        public static Action UpdateExchangeRewardActivity;
        public static Action<long> RefreshBootCampActivityView;
        public static Action UpdateCirculationActivity;
        public static Action RefreshLoginRewarActivity;
        public static Action<bool> RefreshActivityCenternTogTabEnable;
        public static Action RefreshStrongestLordActivity;
        public static Action RefreshStrongestLordActivityReward;
        public static Action RefreshStrongestLordRankActivity;
        public static Action<WorldPoint> OnWorldPointClick;
        public static Action<WorldPoint> OnWorldSearchData;
        public static Action OnMoveCityState;
        public static Action OnCityProtectUse;
        /// <summary>
        /// The two int arguments share a type, so their order is fixed only by the raiser; passing
        /// them swapped still compiles.
        /// </summary>
        public static Action<TileCoordinate, int, int> OnWorldBossHpChange;
        public static Action OnWorldViewportDataChange;
        public static Action<TileCoordinate> OnWorldPointDeathChange;
        /// <summary>
        /// The hospital delegates mirror the army ones with the same key types: int for the
        /// ArmyInfo collection and long for the queue collection.
        /// </summary>
        public static Action<Dictionary<int, ArmyInfo>> InitHospitalListAction;
        public static Action<Dictionary<long, HospitalQueueInfo>> InitHospitalQueueListAction;
        public static Action<HospitalQueueInfo> HospitalQueueFinishedAction;
        public static Action<HospitalQueueInfo> HospitalQueueStatusChangedAction;
        public static Action<HospitalQueueInfo> HospitalQueueSingleFinishedAction;
        public static Action<HospitalQueueInfo> HospitalQueueAddedAction;
        public static Action HospitalQueueCanceledAction;
        public static Action BackPackCheckBoxAction;
        /// <summary>
        /// Carries the same HospitalQueueInfo payload as the hospital queue delegates above, so a
        /// handler method written for one set can be attached to either.
        /// </summary>
        public static Action<HospitalQueueInfo> TreatSoldierFinishedAction;
        public static Action<HospitalQueueInfo> TreatSoldierStatusChangedAction;
        public static Action<HospitalQueueInfo> TreatSoldierSingleFinishedAction;
        public static Action<HospitalQueueInfo> TreatSoldierAddedAction;
        public static Action TreatSoldierCanceledAction;
        public static Action<long> HospitalChangeQueAction;
        public static Action<ProtoMailInfo> OpenMailTipAction;
        public static Action<ResMailReceiveReward> OnMailReceiveRewardSuccess;
        public static Action<ProtoMailInfo> WorldBossReportAction;
        public static Action<SendChatMessageDown> OnSendChatMessageDown;
        /// <summary>
        /// The second argument is a ulong, so callers passing a signed long need an explicit
        /// conversion, and negative values cannot be represented.
        /// </summary>
        public static Action<GainChatMessageDown, ulong> OnGainChatMessageDown;
        public static Action<TranslationMessageDown> OnTranslationMessageDown;
        public static Action<string> OnBigBroadcast;
        /// <summary>
        /// The broadcast and float-tip delegates differ only in their enum type. The
        /// RepeatedField&lt;string&gt; is shared by reference among all handlers, as with other
        /// collection payloads.
        /// </summary>
        public static Action<string, RepeatedField<string>, FlashLightType> OnReceiveServerBroadCast;
        public static Action<string, RepeatedField<string>, FloatTipType> OnReceiveServerFloatTip;
        public static Action<List<UnlockTipInfo>> UnlockTipAction;
        public static Action UpdateWorkerAction;
        public static Action UpdataPlayerBuffAction;
        public static Action<List<RadarMarchInfo>> UpdateRadarInfoAction;
        public static Action AllianceUpdate;
        public static Action AllianceBeforDismiss;
        public static Action AllianceMemberUpdate;
        public static Action AllianceTransLeaderEvent;
        public static Action<long> AllianceMemberLeave;
        public static Action<long> OnAllianceMemberApplySuccessEvent;
        public static Action<long> OnAllianceKickOutMemberSuccessEvent;
        public static Action AlliancePermissionsUpdate;
        public static Action AllianceLogUpdate;
        public static Action<ResGainAllianceStore> AllianceStoreUpdata;
        /// <summary>
        /// Three int arguments of the same type, so their order depends only on the raiser and is
        /// not checked by the compiler.
        /// </summary>
        public static Action<int, int, int> AllianceTechDonateUpdata;
        public static Action AllianceTechUpdata;
        public static Action AllianceHelpUpdata;
        public static Action AllianceBattleStateUpdata;
        public static Action AllianceTreasureUpdataAction;
        public static Action AllianceAllianceBuildingUpdate;
        public static Action AllianceWareHouseUpdate;
        public static Action AllianceRedPointUpdate;
        public static Action HeaderUpdate;
        public static Action PveRedPointUpdate;
        public static Action CheckBuildPointUpdate;
        public static Action AllianceGiftDataUpdate;
        public static Action AllianceGiftListUpdate;
        /// <summary>
        /// Open and delete carry identical argument types, so attaching a handler to the wrong one
        /// still compiles.
        /// </summary>
        public static Action<long, PBAllianceGiftCommon> SingleAllianceGiftOpen;
        public static Action<long, PBAllianceGiftCommon> SingleAllianceGiftDelete;
        public static Action<PushAllianceHelpInfo> OtherHelpMeInAlliance;
        public static Action AllianceWorldBuildingUpdate;
        public static Action<string> PostNeedFingerTipAction;
        public static Action DisableSelectTileFxModelAction;
        public static Action<int> SatelliteActivateSuccess;
        public static Action<ResSatelliteInfo> SatelliteTrainSuccess;
        public static Action<int> SatelliteShowSuccess;
        public static Action SatelliteResExchangeItemSuccess;
        public static Action<int, int> SatelliteSelectChange;
        public static Action CheckNotificationEnable;
        public static Action<long> NotificationBuildSpeed;
        public static Action<string> StopForbidButtonAction;
        public static Action OnRoadEditModeStart;
        public static Action GeneralTalentUpdateAction;
        public static Action<bool> GeneralUseGoldAction;
        public static Action OnCampaginInfoChangeEvent;
        public static Action<bool> OnCampaginFormationChangeEvent;
        public static Action<UFramework.Checkpoint> OnMoveCellCompleteEvent;
        public static Action OnCampaginRewardSuccessEvent;
        public static Action OnPreviewElectric;
        public static Action FormationNameChangeAction;
        public static Action DefendFormationChangeAction;
        public static Action<ProtoHero> AutoFormationOneHeroAction;
        public static Action<ProtoHero> ClickRemoveOneHeroAction;
        public static Action HideFormationCellBgAction;
        public static Action OnScienceChangeEvent;
        public static Action OnScienceStartEvent;
        public static Action<UFramework.TechBasic> OnGoToUpgradeScienceEvent;
        public static Action<BlackMarketItemInfo> BlackMarketUpdateAction;
        public static Action OnPushPlayerChestInfo;
        public static Action<long, bool> OnDelPlayerChestInfo;
        public static Action<PlayerChestInfo> OnPlayerChestInfoUpdate;
        public static Action OnUpdateHarbourInfo;
        public static Action EffectValueUpdataAction;
        public static Action VipUpdateAction;
        public static Action<RepeatedField<RewardInfo>> PayGetRewardsAction;
        public static Action<HomeBaseTipType> UICommonTipAction;
        public static Action ShowStoreReviewAction;
        public static Action AchievementUpdateAction;
        public static Action<AchievementInfo> AchievementUpdateInfoAction;
        public static Action<List<string>> AchievementMedalGetNewAction;
        public static Action<int, int> AchievementMedalShowAction;
        public static Action<int> AchievementMedalUIClickSelf;
        public static Action GetDailyAchieveReward;
        public static Action HeroCollegeInfoUpdate;
        public static Action<ProtoHero> OnSelectAppointHeroChangeEvent;
        public static Action OnAppointHeroChangeEvent;
        public static Action OnCityHallEffectChangeEvent;
        public static Action<MachineComponentInfo> OnMachineComponentUpdateEvent;
        public static Action<MachineInfo> OnMachineUpgradeEvent;
        public static Action<MachineInfo> OnUpdateMachineInfoAction;
        public static Action<MachineInfo> OnShowUseSkillAction;
        public static Action<int, bool> OnShowMachineComponentTips;
        public static Action OnLotteryUpdateAction;
        public static Action OnPushHero2NewPlayerAction;
        public static Action SelfCityPositionChanged;
        public static Action<ApplyInfo> OnFriendApplySuccessEvent;
        public static Action<ApplyInfo> OnRefuseApplySuccessEvent;
        public static Action<FriendInfo2> OnCancelBlackSuccessEvent;
        public static Action OnAcceptAllApplySuccessEvent;
        public static Action OnGetBlackListSuccessEvent;
        public static Action OnRefuseAllApplySuccessEvent;
        public static Action OnGetFriendListSuccessEvent;
        public static Action NormalFromViewCloseAction;
        public static Action OnUpdateLightShadowAction;
        public static Action OnCityWallDefenseInfoUpdate;
        public static Action OnCityWallAddDefense;
        public static Action OnCityWallPutOutFire;
        public static Action<ResetCityType> OnResetCityPosition;
        public static Action ResetSureAction;
        public static Action ResetSureWhileInWorldAction;
        public static Action OnCityWallAssignHeroSuccess;
        /// <summary>
        /// DisableUIAction and EnableUIAction are separate parameterless delegates. Nothing here
        /// counts or pairs the calls, so balancing them is up to the raisers.
        /// </summary>
        public static Action DisableUIAction;
        public static Action EnableUIAction;
        public static Action DeviceDetectionOver;
        public static Action RecoverCityCameraAction;
        public static Action<bool> ShowUnlockResTips;
        public static Action OnPLayerFlagUpdateAction;
        public static Action OnPLayerIconUpdateAction;
        public static Action OnPLayerCharacterUpdateAction;
        public static Action OnCancelDownLoadResourceAction;
        public static Action OnDownLoadingResourceAction;
        public static Action OnGeneralEquipChangeAciton;
        public static Action OnCommonQueueChangeAciton;
        public static Action<int> OnMaterialSelectAction;
        public static Action OnGeneralEquipDressPlanChange;
        public static Action OnGeneralEquipGridChange;
        public static Action<long> OnEquipSelectAction;
        public static Action<string> OnShowFloatTipsAction;
        public static Action OnPlayerMoviesAction;
        public static Action OnPreparePlayMoviesAction;
        public static Action OnPrepareOverPlayMoviesAction;
        public static Action OnCloseLoadingRootAction;
        public static Action OnNewPlayerGuideFinishPlayVideo;
        public static Action<bool> OnCityCameraHelpAction;
        public static Action<bool> OnWorldCameraHelpAction;
        public static Action OnCollectCellRefreshClick;
        public static Action CompensationInfoChanged;
        public static Action OnWorldSceneChangeToCityScene;
        /// <summary>
        /// Two int arguments with no names in the type, so their order is fixed only by the raiser.
        /// </summary>
        public static Action<int, int> AF_LvUpgrade;
        public static Action InitAllOnStartGameEvent;
        public static Action OnWorldMapInitComplete;
        /// <summary>
        /// Receives the PushPopupNotify protocol message as it was handed in, the last of the
        /// message-carrying delegates.
        /// </summary>
        public static Action<PushPopupNotify> CheckIsShowPopupViewEvent;

        /// <summary>
        /// Accepts only a parameterless Action. Because the delegate is passed by value, its
        /// invocation list is fixed at the moment of the call. Delegates are immutable and +=
        /// builds a new one, so a handler that subscribes or unsubscribes during the call affects
        /// only later raises.
        /// </summary>
        public static void SafePostEvent(Action action)
        {
            // A null delegate means no handler is attached. Returning here makes that case a no-op
            // instead of a NullReferenceException.
            if (action == null)
            {
                return;
            }
            // Runs every attached handler in the order it was added. An exception in one handler
            // stops the remaining ones and propagates to the caller, because nothing here catches
            // it.
            action();
        }
    }
}
