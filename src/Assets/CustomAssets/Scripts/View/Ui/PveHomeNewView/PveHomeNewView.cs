/*
 * Drives the home-screen HUD for both the player's city and the world map. It reacts to scene
 * loads by swapping which buttons are shown, keeps badges, march queue cells and counters in step
 * with player data, and runs the animated city-to-world and world-to-city transitions. Most work
 * is event-driven: listeners added in OnEnable are removed in OnDisable, and those added in Awake
 * or Start are removed in OnDestroy. Work that needs player data waits in coroutines until
 * PlayerModel.IsPlayerDataReady. After login it shows queued popups one at a time, and on app
 * pause it schedules local notifications from queue end times.
 */
#define ENABLE_LOG

using Assets.CustomAssets.Scripts.Foundation.StateMachine;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.ModelView.Ui.PveHomeNewModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using DG.Tweening;
using System;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.Model.Building;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Commander;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.LogManager;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Notification;
using Assets.CustomAssets.Scripts.Model.Performance;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.PushPopup;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Model.RedPoint;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.ModelView.Road;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.World;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Ui.ChatView;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.Ui.Mail;
using Assets.CustomAssets.Scripts.View.World;
using COD.AssetBundles;
using com.adjust.sdk;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    /// <summary>
    /// Window bound to PveHomeNewModelView. The scene handler switches ModelView.CurrentType
    /// between InWorld and InCity so the model view knows which layout is active.
    /// </summary>
    public class PveHomeNewView : Window<PveHomeNewModelView>
    {
        public float WorldCameraZoomDistance;
        public float WorldCameraZoomTime;

        /// <summary>
        /// Static entry points that other code can invoke to run a scene transition and get a
        /// callback from the LoadScene completion. They reach this view only while it is enabled,
        /// since OnEnable adds and OnDisable removes its handlers. The city-to-world path through
        /// here skips the rename check that the world button applies.
        /// </summary>
        public static Action<Action> CityChangeToWorldSceneAction;
        public static Action<Action> WorldChangeToCitySceneAction;

        /// <summary>
        /// Shown only when PerformanceChecker reports performance level 5. This is applied both
        /// after start-up data is ready and when all loading items finish.
        /// </summary>
        [SerializeField]
        [Header("高端机打开，低端机关闭")]
        protected GameObject ViewHole;

        [SerializeField]
        protected Animator Ani;
        [SerializeField]
        protected GameObject WorldSearchObj;
        [SerializeField]
        protected Button CoordSearchBtn;
        [SerializeField]
        protected Button PerfrenceBtn;
        [SerializeField]
        protected Text CoordX;
        [SerializeField]
        protected Text CoordY;
        [SerializeField]
        protected Button MissionBtn;
        [SerializeField]
        protected Button QueueBtn;
        [SerializeField]
        protected float Delaytime = 0.4f;
        [SerializeField]
        protected Button BuildListBtn;
        [SerializeField]
        protected Button BuildListBtn2;
        [SerializeField] protected GameObject BuildListBtn2Effect;
        [SerializeField] protected GameObject BuildListBtn2EffectZZZ;
        [SerializeField]
        protected Button ShopBtn;

        [SerializeField]
        protected Button WorldChangeCityBtn;
        [SerializeField]
        protected Button CityChangeWorldBtn;
        [SerializeField]
        protected CodOriginalButton BuildBtn;

        [SerializeField]
        [Header("联盟")]
        protected CodOriginalButton AllianceBtn;

        [SerializeField]
        [Header("没进入联盟之前的联盟按钮")]
        protected CodOriginalButton AllianceBtn2;

        [SerializeField]
        protected Button MailBtn;
        [SerializeField]
        protected CodOriginalButton HeroBtn;

        [SerializeField]
        [Header("最新活动入口")]
        protected GameObject ActivityButton;
        [SerializeField]
        [Header("活动")]
        protected Transform ActivityRoot;

        protected Button ActiveGiftMoneyBtn;

        [SerializeField]
        protected Button Mapbtn;
        [SerializeField]
        protected MarchQueue MarchQueueCell;
        [SerializeField]
        protected Transform MarchContent;
        [SerializeField]
        protected Button SearchBtn;
        [SerializeField]
        protected Button RadarInfoBtn;
        [SerializeField]
        protected Button CityWallInfoBtn;
        [SerializeField]
        protected Button CityWallInfoBtnInsideCity;
        [SerializeField]
        protected Text MarchNumText;
        [SerializeField]
        protected Transform MarchQueueContent;
        /// <summary>
        /// Used by CameraZoomOut: the zoom camera is pulled back along the city camera's view axis
        /// by this value minus its current height. CityCameraZoomTime is the tween length for both
        /// zoom directions.
        /// </summary>
        [SerializeField]
        public float CityCameraZoomDistance = 50;
        public float CityCameraZoomTime = 0.3f;
        [SerializeField]
        protected CodOriginalButton HeaderBtn;
        [SerializeField]
        protected GameObject MarchCountFlag;
        [SerializeField]
        protected GameObject MailUnReadFlag;
        [SerializeField]
        protected Text MailUnReadNumText;
        [SerializeField]
        protected GameObject ItemUnreceiveFlag;
        [SerializeField]
        protected Text ItemUnreceiveText;
        [SerializeField]
        protected Button OptionBtn;
        [SerializeField]
        protected MailTipView MailTip;
        [SerializeField]
        protected GameObject UnlockTipRoot;
        [SerializeField]
        protected GameObject UnlockTipCell;
        [SerializeField]
        protected GameObject GiveHeroEnter;
        [SerializeField]
        protected GameObject QueueRoot;
        [SerializeField]
        protected GameObject WatchOtherTip;
        [SerializeField]
        protected Text WatchOtherTipText;
        [SerializeField]
        protected GameObject NeedToHide;

        [SerializeField]
        [Header("充值按钮")]
        protected Button RechargeButton;

        [SerializeField]
        [Header("道路编辑按钮")]
        protected Button RoadEditorButton;

        [SerializeField]
        [Header("pve按钮")]
        protected CodOriginalButton PveButton;

        [SerializeField]
        protected GameObject TaskEnterObj;

        [SerializeField] private Canvas Canvas;

        [SerializeField]
        protected GameObject WorldBossObj;

        [SerializeField]
        protected Button BattleReplayBtn;
        [SerializeField]
        protected Text WorldBossBattleText;


        [SerializeField]
        [Header("提示绑定账号按钮")]
        protected Button NoticeBindAccountBtn;

        [SerializeField]
        protected Button DownLoadBtn;

        [SerializeField]
        protected GameObject DownLoadingObj;

        [SerializeField]
        [Header("破城补偿按钮")]
        protected Button CompensationBtn;

        [SerializeField]
        [Header("切换场景遮造")]
        protected GameObject ChangeSceneMask;

        /// <summary>
        /// Handle to the coroutine that waits for the city scene before requesting wall defense
        /// data; the response handler stops it.
        /// </summary>
        private Coroutine _openCitywallInfoCor;

        private List<UnlockTipInfo> _unlockTipInfos;
        /// <summary>
        /// One queue cell per march id, parented under MarchQueueContent. RefreshMarchQueue diffs
        /// this map against the synced march list, and ClearAndFreshMarchQueue empties it
        /// completely.
        /// </summary>
        private Dictionary<long, MarchQueue> _marchQueueMap;

        /// <summary>
        /// Set through the ShowUnlockResTips event. While true, the building-finish float tips wait
        /// in 0.5 s steps so they do not show at the same time as the unlock resource tip.
        /// </summary>
        private bool IsShowingUnlockResTip = false;
        /// <summary>
        /// Seconds left to show the world boss battle panel. OnWorldBossReport sets it to 10, and
        /// Update counts it down and hides the panel once it goes below zero.
        /// </summary>
        private float _showBattleTime;
        private long _battleReportId;
        
        /// <summary>
        /// Handle to the running InitAllStartGame coroutine, so OnEnable can stop the previous run
        /// before starting a new one and only one poller exists.
        /// </summary>
        private Coroutine _InitAllStartGameCoroutine;
        /// <summary>
        /// Transition overlay created by AddChangeSceneAni and released by EndChangeSceneAction;
        /// null means no overlay is currently held.
        /// </summary>
        private LoadingSwithView _changeSceneObj = null;
        private bool _waitForWorld = false;

        /// <summary>
        /// Last commander upgrade list that could not be shown because a blocking view was open. It
        /// is retried on every window stack change and cleared once shown.
        /// </summary>
        private RepeatedField<CommanderUpgradeInfo> _lastCommanderUpgradeInfos = null;
        
        /// <summary>
        /// True once the login popup queue has been drained. While true, a newly added popup entry
        /// is shown at once instead of waiting for the queue to be started again.
        /// </summary>
        private bool _isLoginedOpenUIShowOver;

        /// <summary>
        /// Mirrors the animator's InCity flag so OnEnable can restore it, since the scene may have
        /// changed while the HUD was disabled.
        /// </summary>
        private bool _incity = true;

        /// <summary>
        /// Sets only the animator flag without updating _incity, so the next OnEnable restores the
        /// last scene-based value instead.
        /// </summary>
        public void SetPveNewHomeAnimatorOpen(bool flag)
        {
            Ani.SetBool("InCity", flag);
        }

        /// <summary>
        /// Awake runs before OnEnable and Start, so the march map exists before any refresh touches
        /// it. The guide listener is added here and removed in OnDestroy, so it stays for the whole
        /// object lifetime rather than only while enabled.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            _marchQueueMap = new Dictionary<long, MarchQueue>();

            ForceGuideManager.EndModelGuideAction += EndModelGuideAction;
        }

        /// <summary>
        /// Removes the listeners added in Awake and Start; the OnEnable set is removed in OnDisable
        /// instead. A listener added in Start needs its removal here, otherwise the static events
        /// keep calling into a destroyed view.
        /// </summary>
        private void OnDestroy()
        {
            ForceGuideManager.EndModelGuideAction -= EndModelGuideAction;
            WorldMapData.LoadSceneCompleteEventCommon -= OnCityChangeWorldClick;
            EventHelper.ItemNewGet -= OnItemNewGet;
            EventHelper.BackViewItemClick -= OnItemNewGet;
            EventHelper.CheckBuildPointUpdate -= CheckBuildPoint;
            EventHelper.PveRedPointUpdate -= CheckPveRedPoint;
            EventHelper.AllianceRedPointUpdate -= AllianceHelpUpdata;
            EventHelper.HeaderUpdate -= OnHeaderUpdate;
            EventHelper.PayGetRewardsAction -= OnPayGetRewardsAction;
            EventHelper.NotificationBuildSpeed -= OnBuildingSpeedNotification;
            EventHelper.ShowLoadingAnimation -= OnShowLoadingAnimation;
            EventHelper.HideLoadingAnimation -= OnHideLoadingAnimation;

            EventHelper.BindInfoChanged -= ShowNoticeBindAccountBtn;

            EventHelper.AddLoginedOpenUI -= OnAddLoginedOpenUI;
            EventHelper.NextLoginedOpenUI -= OnNextLoginedOpenUI;
            EventHelper.ShowStoreReviewAction -= OnShowStoreReviewAction;
            EventHelper.OnRestartGame -= OnRestartGame;
        }

        /// <summary>
        /// Adds the listeners that should fire only while the HUD is active. Each has a matching
        /// removal in OnDisable, and the two lists must be kept in step. Button listeners are added
        /// here too, so their removal in OnDisable keeps them from stacking up across repeated
        /// enables.
        /// </summary>
        protected void OnEnable()
        {
            EventHelper.CheckIsShowPopupViewEvent += OnCheckIsShowPopupViewEvent;
            SceneStateChangeAction.LoadSceneCompleteEvent += OnSceneChange;
            WorldMapView.OnWorldPointMove += ChangeCoordText;
            // The march queue list starts collapsed. It is reopened by the queue button, or by
            // entering the world scene while the player has marches.
            MarchContent.gameObject.SetActive(false);
            MailManager.OnMailChanged += OnMailChange;
            MailManager.OnMailDelete += MailChange;
            EventHelper.OpenMailTipAction += OpenMailTipAction;
            EventHelper.UnlockTipAction += UnlockTipAction;
            EventHelper.UpdateRadarInfoAction += RadarPushRemindAction;
            RoadEditorButton.onClick.AddListener(OnRoadEditorButton);
            EventHelper.OnRoadEditModeStart += OnRoadEditModeStart;
            EventHelper.OnMoveCityState += MoveCityStateAction;
            EventHelper.HeroUpdate += OnHeroUpdate;
            EventHelper.ItemUpdate += OnHeroUpdate;
            EventHelper.AllianceUpdate += AllianceUpdata;
            EventHelper.AllianceHelpUpdata += AllianceHelpUpdata;
            EventHelper.AllianceBattleStateUpdata += AllianceHelpUpdata;
            EventHelper.OnPushHero2NewPlayerAction += OnGiveHeroUpdate;
            EventHelper.SelfCityPositionChanged += CheckGiveHeroMarch;
            BuildingBaseModelView.BuildingInfoChangeAction += BuildingInfoChangeAction;

            WinManager.OnWindowStackChanged += OnWindowStackChanged;

            // Restores the animator state, which is lost when the GameObject is disabled.
            Ani.SetBool("InCity", _incity);

            // Badges and counters depend on player data, so a coroutine fills them once the data
            // is ready.
            StartCoroutine(DelayProcessPlayerDataCoroutine());

            CheckRadarPush();
            ShopBtn.onClick.AddListener(OnShopBtnClick);

            EventHelper.DropShowRewardAction += OnRewardDropShowAction;
            EventHelper.DropShowRewardInfoAction += OnDropShowRewardInfoAction;

            PlayerData.OnLockAreaListChanged += OnLockAreaListChanged;

            ChatMsg.OnChatMsgClick += OnChatMsgClick;

            EventHelper.OnResetCityPosition += ResetCityPos;
            EventHelper.ResetSureAction += ResetSure;

            EventHelper.OnCityWallDefenseInfoUpdate += RefreshCityWallBtn;

            EventHelper.GainArmyFeedBack += ShowFinishArmyTip;
            EventHelper.GainTrapFeedBack += ShowFinishTrapTip;

            EventHelper.DisableUIAction += DisableSomeUi;
            EventHelper.EnableUIAction += EnableSomeUi;

            Loading.Loading.OnStartClickEvent += OnLoadingItemComplete;

            RechargeButton.onClick.AddListener(OnRechargeButton);

            EventHelper.BuildingFinishBuildAction += OnBuildingFinishBuild;

            EventHelper.BuildingFinishUpgradeAction += OnBuildingFinishUpgrade;

            EventHelper.ShowUnlockResTips += UpdateUnlockResTipsStatus;

            EventHelper.WorldBossReportAction += OnWorldBossReport;

            BattleReplayBtn.onClick.AddListener(WorldBossReplay);
                
            EventHelper.OtherHelpMeInAlliance += ShowBeingHelpedTip;
            CODAssetEvent.OnSplitBundlesLoaded += OnSplitBundlesComplete;
            CODAssetEvent.OnSplitbundlesLoadFailed += OnSplitBundlesLoadFaild;
            EventHelper.OnCancelDownLoadResourceAction += CancelDownLoadResource;
            EventHelper.ChapterTaskUpdate += OnChapterTaskUpdate;
            EventHelper.OnDownLoadingResourceAction += ShowDownLoadBtn;
            LoadingItemBase.AllItemsLoadingCompleteEvent += OnAllItemsLoadingCompleteEvent;

            CityChangeToWorldSceneAction += ChangeToWorldSceneWithAction;
            WorldChangeToCitySceneAction += ChangeToCitySceneWithAction;
            
            // Each of these three returns at once if player data is not ready yet. The same checks
            // run again later from their own events.
            ShowAllianceBtn();
            ShowNoticeBindAccountBtn();
            ShowDownLoadBtn();

            // Stops a poller left over from a previous enable, so at most one InitAllStartGame
            // coroutine runs.
            if (_InitAllStartGameCoroutine != null)
            {
                StopCoroutine(_InitAllStartGameCoroutine);
            }
            _InitAllStartGameCoroutine = StartCoroutine(InitAllStartGame());

            EventHelper.CompensationInfoChanged += ShowCompensationBtn;
            EventHelper.OnRestartGame += OnRestartGame;
        }

        /// <summary>
        /// Destroys the whole HUD object. OnDestroy then removes the listeners added in Awake and
        /// Start.
        /// </summary>
        private void OnRestartGame()
        {
            Destroy(gameObject);
        }

        /// <summary>
        /// Polls every 0.15 s until player data is ready and its loading-complete flag is set, then
        /// runs the one-time start checks.
        /// </summary>
        private IEnumerator InitAllStartGame()
        {
            while (!PlayerModel.IsPlayerDataReady || !PlayerModel.PlayerData.LoadingCompleteFlag)
            {
                yield return new WaitForSeconds(0.15f);
            }
            OnInitAllStartGame();
        }

        /// <summary>
        /// Hides the mail tip and drops every listener added in OnEnable, so events raised while
        /// the HUD is hidden do not touch it.
        /// </summary>
        protected void OnDisable()
        {
            MailTip.gameObject.SetActive(false);
            EventHelper.CheckIsShowPopupViewEvent -= OnCheckIsShowPopupViewEvent;
            SceneStateChangeAction.LoadSceneCompleteEvent -= OnSceneChange;
            WorldMapView.OnWorldPointMove -= ChangeCoordText;
            MailManager.OnMailChanged -= OnMailChange;
            MailManager.OnMailDelete -= MailChange;
            EventHelper.OpenMailTipAction -= OpenMailTipAction;
            EventHelper.UnlockTipAction -= UnlockTipAction;
            EventHelper.UpdateRadarInfoAction -= RadarPushRemindAction;
            RoadEditorButton.onClick.RemoveListener(OnRoadEditorButton);
            EventHelper.OnRoadEditModeStart -= OnRoadEditModeStart;
            EventHelper.OnMoveCityState -= MoveCityStateAction;
            EventHelper.HeroUpdate -= OnHeroUpdate;
            EventHelper.ItemUpdate -= OnHeroUpdate;
            EventHelper.AllianceUpdate -= AllianceUpdata;
            EventHelper.AllianceHelpUpdata -= AllianceHelpUpdata;
            EventHelper.AllianceBattleStateUpdata -= AllianceHelpUpdata;
            EventHelper.OnPushHero2NewPlayerAction -= OnGiveHeroUpdate;
            EventHelper.SelfCityPositionChanged -= CheckGiveHeroMarch;
            BuildingBaseModelView.BuildingInfoChangeAction -= BuildingInfoChangeAction;
            WinManager.OnWindowStackChanged -= OnWindowStackChanged;
            ShopBtn.onClick.RemoveListener(OnShopBtnClick);

            EventHelper.DropShowRewardAction -= OnRewardDropShowAction;
            EventHelper.DropShowRewardInfoAction -= OnDropShowRewardInfoAction;

            PlayerData.OnLockAreaListChanged -= OnLockAreaListChanged;

            ChatMsg.OnChatMsgClick -= OnChatMsgClick;

            EventHelper.OnResetCityPosition -= ResetCityPos;
            EventHelper.ResetSureAction -= ResetSure;

            EventHelper.OnCityWallDefenseInfoUpdate -= RefreshCityWallBtn;

            EventHelper.GainArmyFeedBack -= ShowFinishArmyTip;
            EventHelper.GainTrapFeedBack -= ShowFinishTrapTip;

            EventHelper.DisableUIAction -= DisableSomeUi;
            EventHelper.EnableUIAction -= EnableSomeUi;

            Loading.Loading.OnStartClickEvent -= OnLoadingItemComplete;
            RechargeButton.onClick.RemoveListener(OnRechargeButton);

            EventHelper.BuildingFinishBuildAction -= OnBuildingFinishBuild;
            EventHelper.BuildingFinishUpgradeAction -= OnBuildingFinishUpgrade;
            EventHelper.ShowUnlockResTips -= UpdateUnlockResTipsStatus;

            EventHelper.WorldBossReportAction -= OnWorldBossReport;
            BattleReplayBtn.onClick.RemoveListener(WorldBossReplay);

            EventHelper.OtherHelpMeInAlliance -= ShowBeingHelpedTip;
            CODAssetEvent.OnSplitBundlesLoaded -= OnSplitBundlesComplete;
            CODAssetEvent.OnSplitbundlesLoadFailed -= OnSplitBundlesLoadFaild;
            EventHelper.OnCancelDownLoadResourceAction -= CancelDownLoadResource;
            EventHelper.ChapterTaskUpdate -= OnChapterTaskUpdate;
            EventHelper.OnDownLoadingResourceAction -= ShowDownLoadBtn;
            EventHelper.BindInfoChanged -= ShowNoticeBindAccountBtn;

            LoadingItemBase.AllItemsLoadingCompleteEvent -= OnAllItemsLoadingCompleteEvent;
            CityChangeToWorldSceneAction -= ChangeToWorldSceneWithAction;
            WorldChangeToCitySceneAction -= ChangeToCitySceneWithAction;

            EventHelper.CompensationInfoChanged -= ShowCompensationBtn;
        }

        /// <summary>
        /// Opens the diamond shop with its type set to the item gift package.
        /// </summary>
        private void OnRechargeButton()
        {
            DiamondShopData data = new DiamondShopData()
            {
                Type = IapType.IapItemGiftPackage
            };
            CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Shows the NeedToHide group again. It is paired with DisableSomeUi, which the road editor
        /// triggers through DisableUIAction.
        /// </summary>
        private void EnableSomeUi()
        {
            if (!NeedToHide.activeSelf)
            {
                NeedToHide.SetActive(true);
            }
        }

        private void DisableSomeUi()
        {
            if (NeedToHide.activeSelf)
            {
                NeedToHide.SetActive(false);
            }
        }

        /// <summary>
        /// Shows the compensation entry only while the four compensated resources sum to more than
        /// zero and the current scene is not WorldMapScene. Example: Can 0, Oil 500, Steel 0 and
        /// Tombarthite 0 give a sum of 500, so the entry shows in the city and hides on the world
        /// map. When CompensationInfo is null, the button is left as it was.
        /// </summary>
        private void ShowCompensationBtn()
        {
            PlayerCompensation info = PlayerModel.PlayerData.CompensationInfo;
            if (info != null)
            {
                long sum = info.Can + info.Oil + info.Steel + info.Tombarthite;
                if (sum == 0 || Singleton<SceneLoadManager>.Instance.CurrentSceneName == "WorldMapScene")
                {
                    CompensationBtn.transform.parent.gameObject.SetActive(false);
                }
                else
                {
                    CompensationBtn.transform.parent.gameObject.SetActive(true);
                }
            }

        }

        /// <summary>
        /// Handles only mass-call chat links. arg2 is JSON whose marchId field is read as a string.
        /// If that field is missing or not a number, TryParse leaves marchId at 0 and nothing is
        /// requested.
        /// </summary>
        private void OnChatMsgClick(ChatEventType arg1, string arg2)
        {
            if (arg1 == ChatEventType.MassCall)
            {
                var jso = JSON.Parse(arg2);
                long.TryParse((string)jso["marchId"], out long marchId);
                if (marchId <= 0)
                {
                    return;
                }
                PlayerNetManager.GetAllianceMarchInfo(marchId, OnGetAllianceMassMsgBack);
            }
        }

        /// <summary>
        /// Callback for the march request. The gathering window opens only if the march still
        /// exists and is still in MassWait; otherwise a float tip says the march is gone or has
        /// already left.
        /// </summary>
        private void OnGetAllianceMassMsgBack(byte[] data)
        {
            ResMarchMassInfo info = ResMarchMassInfo.Parser.ParseFrom(data);

            if (info == null || info.MarchInfo == null)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Assemble_Attack_No_Exist"));
                return;
            }
            if (info.MarchInfo.MarchState != MarchState.MassWait )
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Assemble_Attack_Leave"));
                return;
            }
            
            CODWindowManager.Instance.Open(UiViewEnum.AllianceAggregationView, info, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// The HUD canvas is drawn only while no window is on the stack, for example a count of 1
        /// hides it. Each stack change also retries a commander upgrade display that was held back.
        /// </summary>
        private void OnWindowStackChanged(int count)
        {
            Canvas.enabled = count == 0;
            RefreshHistoryCommandUpgrade();
        }

        /// <summary>
        /// Float tip for finished training. The army config name is localized and passed, together
        /// with the trained count, into the shared training-finished text.
        /// </summary>
        private void ShowFinishArmyTip(ArmyInfo obj)
        {
            UFramework.ArmsData temp = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(obj.ArmyId);
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Message_Text_TrainFinish", new[] { LangUtil.GetString(temp.Name), obj.Count.ToString() }));

        }

        private void ShowFinishTrapTip(TrapInfo obj)
        {
            UFramework.Trap temp = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(obj.TrapId);
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Message_Text_TrainFinish", new[] { LangUtil.GetString(temp.TrapName), obj.Count.ToString() }));

        }

        /// <summary>
        /// Listeners and button handlers added here stay for the object's lifetime and are removed
        /// in OnDestroy, not OnDisable. The EnemyAttackView is opened here once, on the Effect
        /// layer.
        /// </summary>
        protected void Start()
        {
            EventHelper.CheckBuildPointUpdate += CheckBuildPoint;
            EventHelper.PveRedPointUpdate += CheckPveRedPoint;
            EventHelper.AllianceRedPointUpdate += AllianceHelpUpdata;
            EventHelper.HeaderUpdate += OnHeaderUpdate;
            EventHelper.ItemNewGet += OnItemNewGet;
            EventHelper.BackViewItemClick += OnItemNewGet;
            // A common load-complete event from WorldMapData starts the same city-to-world
            // transition as the button, including the rename check.
            WorldMapData.LoadSceneCompleteEventCommon += OnCityChangeWorldClick;

            WorldChangeCityBtn.onClick.AddListener(OnWorldChangeToCityClick);
            CityChangeWorldBtn.onClick.AddListener(OnCityChangeWorldClick);
            CityChangeWorldBtn.tag = "BackBtn";

            CoordSearchBtn.onClick.AddListener(OnCoordSearchClick);
            PerfrenceBtn.onClick.AddListener(OnPreferenceClick);
            BuildBtn.onValueChanged += OnBuildClick;
            AllianceBtn.onValueChanged += OnAllianceClick;
            AllianceBtn2.onValueChanged += OnAlliance2Click;
            MailBtn.onClick.AddListener(OnMailClick);
            HeroBtn.onValueChanged += OnHeroClick;
            QueueBtn.onClick.AddListener(OnQueueBtnClick);
            SearchBtn.onClick.AddListener(OnSearchClick);
            RadarInfoBtn.onClick.AddListener(OnRadarPushClick);
            Mapbtn.onClick.AddListener(OnMapClick);
            HeaderBtn.onValueChanged += OnHeaderClick;
            CityWallInfoBtn.onClick.AddListener(OnCityWallInfoBtnClick);
            CityWallInfoBtnInsideCity.onClick.AddListener(OnCityWallInfoBtnClick);
            PveButton.onValueChanged += OnPveBtnClick;

            EventHelper.PayGetRewardsAction += OnPayGetRewardsAction;

            EventHelper.NotificationBuildSpeed += OnBuildingSpeedNotification;

            EventHelper.ShowLoadingAnimation += OnShowLoadingAnimation;
            EventHelper.HideLoadingAnimation += OnHideLoadingAnimation;
            EventHelper.BindInfoChanged += ShowNoticeBindAccountBtn;

            EventHelper.AddLoginedOpenUI += OnAddLoginedOpenUI;
            EventHelper.NextLoginedOpenUI += OnNextLoginedOpenUI;
            EventHelper.ShowStoreReviewAction += OnShowStoreReviewAction;

            NoticeBindAccountBtn.onClick.AddListener(OnNoticeBindBtnClick);
            DownLoadBtn.onClick.AddListener(OnDownLoadBtnClick);

            if (CompensationBtn != null)
            {
                CompensationBtn.onClick.AddListener(OnCompensationBtnClick);
            }

            StartCoroutine(DelayInitCoordTextCoroutine());

            CODWindowManager.Instance.Open(UiViewEnum.EnemyAttackView, null, WindowLayer.Effect, WindowAni.DefaultOpen, true);

        }

        /// <summary>
        /// Nothing runs until player data is ready. Each frame it flushes pending unlock tips,
        /// syncs the VIP build-list effect and counts down the world boss panel timer.
        /// </summary>
        protected void Update()
        {
            if (!PlayerModel.IsPlayerDataReady) return;

            UpdateUnlockTips();

            UpdateVipBuildBtn();

            _showBattleTime -= Time.deltaTime;
            if (_showBattleTime < 0)
            {
                WorldBossObj.SetActive(false);
            }

        }

        private void OnLockAreaListChanged()
        {
            bool isInCity = SceneLoadManager.CurrentCodSceneEnums == CodSceneEnums.CityScene;
        }

        /// <summary>
        /// If called before player data exists, it defers itself: each early call starts a
        /// coroutine that waits and then calls Refresh again. Once data is ready, it syncs the
        /// march cells and replays the layout for the current scene name.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                StartCoroutine(DelayRefreshCoroutine());
                return;
            }
            RefreshMarchQueue();
            OnSceneChange(Singleton<SceneLoadManager>.Instance.CurrentSceneName);
        }

        /// <summary>
        /// Once data is ready, fills the mail, hero, alliance, gift hero, header and new-item
        /// badges. It also checks whether a city-moved popup must be queued.
        /// </summary>
        private IEnumerator DelayProcessPlayerDataCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }
            OnMailChange(null);
            OnHeroUpdate();
            AllianceHelpUpdata();
            OnGiveHeroUpdate();
            OnCheckCityMove();
            PlayerModel.PlayerData.UpdateNewGet();
            OnHeaderUpdate();
        }

        private IEnumerator DelayInitCoordTextCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }
            InitCoordText();
        }

        private IEnumerator DelayRefreshCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }
            Refresh();
        }

        /// <summary>
        /// Swaps the HUD layout by scene name. The world map shows the search, map and march queue
        /// controls; the city shows the build, task, PvE and road controls. Any other name leaves
        /// the widgets as they are but still runs the shared tail. The step-unlock components start
        /// only when the scene is not the loading scene.
        /// </summary>
        private void OnSceneChange(string sceneName)
        {
            Debug.Log("[hp] OnSceneChange sceneName=" + sceneName);
            switch (sceneName)
            {
                case "WorldMapScene":
                    {
                        Ani.SetBool("InCity", false);
                        _incity = false;
                        ModelView.CurrentType = WorldType.InWorld;
                        TaskEnterObj.SetActive(false);
                        BuildBtn.gameObject.SetActive(false);
                        WorldSearchObj.SetActive(true);
                        WorldChangeCityBtn.gameObject.SetActive(true);
                        CityChangeWorldBtn.gameObject.SetActive(false);
                        Mapbtn.transform.parent.gameObject.SetActive(true);
                        SearchBtn.transform.parent.gameObject.SetActive(true);
                        BuildListBtn.transform.parent.gameObject.SetActive(false);
                        BuildListBtn2.transform.parent.gameObject.SetActive(false);
                        QueueBtn.transform.parent.gameObject.SetActive(true);
                        PveButton.transform.parent.gameObject.SetActive(false);
                        RoadEditorButton.gameObject.SetActive(false);
                        if(GiveHeroEnter != null)
                        {
                            GiveHeroEnter.gameObject.SetActive(false);
                        }
                        
                        ShopBtn.gameObject.SetActive(true);

                        // On entering the world, the march list opens only if the player has at
                        // least one march; the cells are then rebuilt from scratch.
                        MarchContent.gameObject.SetActive(MarchSyncManager.GetMyMarchInfos(PlayerModel.PlayerData).Count > 0);
                        ClearAndFreshMarchQueue();
                        RefreshCityWallBtn();
                        CityMain.Instance.ToggleActive(false);
                    }
                    break;
                case "CityScene":
                    {
                        Ani.SetBool("InCity", true);
                        _incity = true;
                        ModelView.CurrentType = WorldType.InCity;
                        TaskEnterObj.SetActive(true);
                        BuildBtn.gameObject.SetActive(true);
                        CheckBuildPoint();
                        WorldSearchObj.SetActive(false);
                        WorldChangeCityBtn.gameObject.SetActive(false);
                        CityChangeWorldBtn.gameObject.SetActive(true);
                        Mapbtn.transform.parent.gameObject.SetActive(false);
                        SearchBtn.transform.parent.gameObject.SetActive(false);
                        BuildListBtn.transform.parent.gameObject.SetActive(true);
                        BuildListBtn2.transform.parent.gameObject.SetActive(true);
                        QueueBtn.transform.parent.gameObject.SetActive(false);
                        RefreshCityWallBtn();
                        if (GiveHeroEnter != null)
                        {
                            OnGiveHeroUpdate();
                        }
                        ShopBtn.gameObject.SetActive(true);
                        PveButton.transform.parent.gameObject.SetActive(true);
                        CheckPveRedPoint();
                        RoadEditorButton.gameObject.SetActive(true);

                        CityMain.Instance.ToggleActive(true);
                        // GameObject.Find returns only active objects, so the world root is hidden
                        // only while it is still active.
                        var worldObj = GameObject.Find("WorldMapSceneRoot");

                        if (worldObj != null)
                        {
                            worldObj.SetActive(false);
                        }
                    }
                    break;
            }

            // Runs after the scene branch, so that visiting another player's city can override the
            // buttons the branch just turned on.
            RefreshOtherCityModel();
            UpdateAllianceBtnVisibleStatus();
            
            ShowCompensationBtn();

            if (sceneName != "LoadingScene")
            {
                StepUnlock step = GetComponent<StepUnlock>();
                if (step != null)
                {
                    step.SetStart();
                }

                FlyStepUnlock stepFly = GetComponent<FlyStepUnlock>();
                if (stepFly != null)
                {
                    stepFly.SetStart();
                }
            }
        }

        private void AllianceUpdata()
        {
            ShowAllianceBtn();
            AllianceHelpUpdata();
        }

        /// <summary>
        /// Clears the badge first. Then, only for a player in an alliance, it sums help requests,
        /// treasure and treasure-help rewards, battle movements and gifts. Example: 2 helps and 1
        /// gift with the rest zero give a badge showing 3; a total of 0 leaves it cleared.
        /// </summary>
        private void AllianceHelpUpdata()
        {
            AllianceBtn.SetRedPoint(false);

            if (PlayerModel.PlayerData.GetAllianceInfo() != null)
            {
                int count =
                  PlayerModel.PlayerData.GetHelpNum()
                  + NoObjSingleton<RedPointManager>.Instance.GetAllianceTreasureCanGainNum()
                  + NoObjSingleton<RedPointManager>.Instance.GetAllianceTreasureHelpCanGainNum()
                  + PlayerModel.PlayerData.GetAllianceInfo().BattleMovementInfo.Count
                  + NoObjSingleton<RedPointManager>.Instance.GetAllianceGiftCanGainNum();

                if (count != 0) AllianceBtn.SetRedPoint(count);
            }
        }

        /// <summary>
        /// Counts heroes that can be promoted, upgraded or can study a talent. Any such hero lights
        /// the hero badge. This also runs on item updates.
        /// </summary>
        private void OnHeroUpdate()
        {
            int newHeroCount = 0;
            for (int i = 0; i < PlayerModel.PlayerData.HeroData.Count; i++)
            {
                if (HeroCheck(PlayerModel.PlayerData.HeroData[i]))
                {
                    newHeroCount++;
                }
            }
            HeroBtn.SetRedPoint(newHeroCount > 0);
        }

        /// <summary>
        /// Each source is checked only while the count is still zero, so the method stops at the
        /// first source with pending items. The order is friend requests, achievements, remaining
        /// talent points, new lord icons, then new lord avatars. The badge is only on or off, not a
        /// number.
        /// </summary>
        private void OnHeaderUpdate()
        {
            int count = 0;
            if (count <= 0) count = PlayerModel.PlayerData.GetPlayerRedPointNotifyNum(RedPointType.FrendApplyNumber);
            if (count <= 0) { }
            if (count <= 0) count += PlayerModel.PlayerData.GetAchievementTipNumByType(0);
            if (count <= 0) count += GeneralTalentManager.GetRemainTalentPoint(PlayerModel.PlayerData, PlayerModel.PlayerData.CurrentTalentSheet);
            if (count <= 0) count += NoObjSingleton<CommanderManager>.Instance.GetNewLordIconNum();
            if (count <= 0) count += NoObjSingleton<CommanderManager>.Instance.GetNewLordAvatarNum();
            HeaderBtn.SetRedPoint(count > 0);
        }

        /// <summary>
        /// The PvE badge lights when campaign points are at their maximum, or otherwise when at
        /// least one campaign reward box is available.
        /// </summary>
        private void CheckPveRedPoint()
        {
            bool isTipPlayer = PlayerModel.PlayerData.CampaignPoint == PlayerModel.PlayerData.CampaignPointMax;
            if (!isTipPlayer)
            {
                isTipPlayer = PlayerModel.PlayerData.GetCampaignRewardBoxNum(0, 0) > 0;
            }
            PveButton.SetRedPoint(isTipPlayer);
        }

        private void CheckBuildPoint()
        {
            BuildBtn.SetRedPoint(NoObjSingleton<RedPointManager>.Instance.IsCanBuild());
        }

        /// <summary>
        /// The three checks short-circuit, so later checks are skipped once one passes.
        /// </summary>
        private bool HeroCheck(ProtoHero ph)
        {
            if (HeroManager.CheckHeroCanPromote(PlayerModel.PlayerData, ph) ||
               HeroManager.CheckHeroCanUpgrade(PlayerModel.PlayerData, ph) ||
               HeroManager.GetHeroTalentCanStudy(PlayerModel.PlayerData, ph)
                )
            {
                return true;
            }

            return false;
        }

        private void OnMailChange(ProtoMailInfo mail)
        {
            MailChange();
        }

        /// <summary>
        /// Badge text caps at 99+: 120 unread mails shows 99+, 7 shows 7, and 0 hides the flag.
        /// </summary>
        private void MailChange() {
            var unReadNum = NoObjSingleton<MailManager>.Instance.GetUnReadNum();
            MailUnReadFlag.SetActive(unReadNum > 0);
            MailUnReadNumText.text = unReadNum > 99 ? "99+" : unReadNum.ToString();
        }

        private static void OnCoordSearchClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.CoordFindView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
        private static void OnPreferenceClick()
        {
            CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
            CODWindowManager.Instance.Open(UiViewEnum.CollectionListView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// The world coordinate uses X and Z; Z is shown in the CoordY label.
        /// </summary>
        private void InitCoordText()
        {
            var coord = PlayerModel.PlayerData.Coord;
            CoordX.text = coord.X.ToString();
            CoordY.text = coord.Z.ToString();

        }
        /// <summary>
        /// Clamps the camera's tile coordinate to the world bounds before showing it. Width and
        /// height act as the upper limits, and MinX and MinY as the lower ones. Example: with a
        /// maximum width of 1200, X = 1250 is shown as 1200.
        /// </summary>
        private void ChangeCoordText(TileCoordinate coord)
        {
            var maxX = NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth;
            var maxZ = NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight;
            var minX = NoObjSingleton<WorldMapData>.Instance.WorldMapMinX;
            var minZ = NoObjSingleton<WorldMapData>.Instance.WorldMapMinY;

            if (coord.X >= maxX) coord.X = maxX;
            if (coord.X <= minX) coord.X = minX;
            if (coord.Z >= maxZ) coord.Z = maxZ;
            if (coord.Z <= minZ) coord.Z = minZ;

            CoordX.text = coord.X.ToString();
            CoordY.text = coord.Z.ToString();
        }

        private void OnHeaderClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_EnterCommander.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.CommanderView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private static void OnMapClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.SmallMapView, PlayerModel.PlayerData.Coord, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Toggles the march list; the cells are rebuilt only when it is opened.
        /// </summary>
        private void OnQueueBtnClick()
        {
            MarchContent.gameObject.SetActive(!MarchContent.gameObject.activeSelf);
            if (MarchContent.gameObject.activeSelf)
            {
                ClearAndFreshMarchQueue();
            }
        }

        private static void OnRadarPushClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.RadarView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private static void OnSearchClick()
        {
            CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
            CODWindowManager.Instance.Open(UiViewEnum.WorldSearchView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void OnClickGiftMoney()
        {
            CODWindowManager.Instance.Open(UiViewEnum.ActivityGiftMoneyView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private static void OnBuildClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_EnterBuildlInterface.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.BuildingListView, 0, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Members open the alliance view. Anyone else gets the first-reward popup, the same one
        /// AllianceBtn2 opens.
        /// </summary>
        private static void OnAllianceClick()
        {
            if (PlayerModel.PlayerData.IsInAlliance())
            {
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_EnterAlliance.ToString());
                CODWindowManager.Instance.Open(UiViewEnum.AllianceView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
            }
            else
            {
                CODWindowManager.Instance.Open(UiViewEnum.AllianceFirstRewardView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
        }

        private static void OnAlliance2Click()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceFirstRewardView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Called every frame. The active state of the ZZZ object serves as the stored state, so
        /// work is done only when it disagrees with the VIP level 2 threshold. Example: VipLevel 1
        /// with ZZZ active turns the animator off and hides ZZZ; VipLevel 3 with ZZZ hidden turns
        /// both on. Nothing changes if the effect object has no Animator.
        /// </summary>
        private void UpdateVipBuildBtn()
        {
            // Unity's overloaded bool check treats unassigned or destroyed objects as false, so
            // the method returns when either effect object is missing.
            if (!BuildListBtn2Effect || !BuildListBtn2EffectZZZ)
                return; 
         
            if (BuildListBtn2EffectZZZ.activeSelf && PlayerModel.PlayerData.VipLevel < 2)
            {
                Animator animator = BuildListBtn2Effect.GetComponent<Animator>();

                if (animator)
                {
                    animator.enabled = false;
                    BuildListBtn2EffectZZZ.SetActive(false);
                }
            }

            if (!BuildListBtn2EffectZZZ.activeSelf && PlayerModel.PlayerData.VipLevel >= 2)
            {
                Animator animator = BuildListBtn2Effect.GetComponent<Animator>();

                if (animator)
                {
                    animator.enabled = true;
                    BuildListBtn2EffectZZZ.SetActive(true);
                }
            }

        }

        private static void OnMailClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ClickSitrep.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.MailListView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private static void OnHeroClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_EnterGeneralInterface.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.HeroNewView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Used at the end of the world-to-city transition. The zoom camera is shown and tweened
        /// onto the city camera's position over CityCameraZoomTime. The city camera's field of view
        /// is held at 0 during the tween and set to 35 when the tween completes.
        /// </summary>
        private void CameraZoomIn()
        {
            EDebug.Log("主城到世界时间 start ==== " + Utility.GetServerTime());
            var cam = CityView.ZoomOutCamera;
            cam.SetActive(true);
            if (CityView.CityCamera != null)
            {
                CityView.CityCamera.GetComponent<Camera>().fieldOfView = 0;
            }
            var targetCamera = CityView.CityCamera.transform.position;
            cam.transform.DOMove(targetCamera, CityCameraZoomTime)
                .OnComplete(() =>
                {
                    cam.SetActive(false);
                    if (CityView.CityCamera != null)
                    {
                        CityView.CityCamera.GetComponent<Camera>().fieldOfView = 35;
                    }
                });
        }

        /// <summary>
        /// Moves the zoom camera backwards along the city camera's forward axis; the pull-back
        /// length is CityCameraZoomDistance minus the camera's starting height. Example: a start
        /// height of 20 and a distance of 50 give a 30-unit move against the forward direction.
        /// After the tween and one more second, it hides the camera and restores a field of view of
        /// 35.
        /// </summary>
        private void CameraZoomOut()
        {
            var cam = CityView.ZoomOutCamera;
            if (cam != null)
            {
                cam.SetActive(true);
            }
           
            if (CityView.CityCamera != null)
            {
                CityView.CityCamera.GetComponent<Camera>().fieldOfView = 0;
            }
            var initPos = cam.transform.position;
            
            var targetPos = initPos - CityView.CityCamera.transform.forward * (CityCameraZoomDistance - initPos.y);
            var seq = DOTween.Sequence();
            var firstPoint = cam.transform.DOMove(targetPos, CityCameraZoomTime);
            seq.Append(firstPoint)
                .AppendInterval(1.0f)
                .AppendCallback(() =>
                {
                    cam.SetActive(false);
                    if (CityView.CityCamera != null)
                    {
                        CityView.CityCamera.GetComponent<Camera>().fieldOfView = 35;
                    }
                });
        }

        /// <summary>
        /// Starts a transition: turns on the input mask, adds the loading overlay as the first
        /// child of the SceneLoading object, and starts the coroutine for the chosen direction. The
        /// action runs inside the LoadScene callback. The mask stays on until EndChangeSceneAction.
        /// </summary>
        private void AddChangeSceneAni(bool changeToCity = false, Action action = null)
        {
            ChangeSceneMask.SetActive(true);
            GameObject uiRoot = GameObject.Find("SceneLoading");
            var obj = CODAssetManager.Load<GameObject>("LoadingSwithView").GetComponent<LoadingSwithView>();
            _changeSceneObj = Utility.AddChildAsFirstSibling(obj, uiRoot.transform);
            if (changeToCity)
            {
                CommonUtils.AddBILog("Performance", "ActionType:CityChangeWorldStart;IsFirst:" + NoObjSingleton<BILogManager>.Instance.IsFirstEnterWorld);
                StartCoroutine(WorldChangeCityCor(action));
            }
            else
            {
                CommonUtils.AddBILog("Performance", "ActionType:WorldChangeCityStart");
                StartCoroutine(CityChangeWorldCor(action));
            }
        }

        /// <summary>
        /// Delegate handler: zooms out and runs the city-to-world transition without the rename
        /// check that OnCityChangeWorldClick applies.
        /// </summary>
        private void ChangeToWorldSceneWithAction(Action action)
        {
            CameraZoomOut();
            AddChangeSceneAni(false, action);
        }

        /// <summary>
        /// Delegate handler for the world-to-city transition; the action runs inside the city
        /// scene's LoadScene callback.
        /// </summary>
        private void ChangeToCitySceneWithAction(Action action)
        {
            AddChangeSceneAni(true, action);
        }

        /// <summary>
        /// The world can be entered only after the player has changed their name. Otherwise the
        /// rename window opens and no transition starts.
        /// </summary>
        private void OnCityChangeWorldClick()
        {
            CommonUtils.AddBILog("Performance", "ActionType:OnCityChangeWorldClick");
            if (!PlayerModel.PlayerData.GetPlayerInfo().Data.ModifyName)
            {
                CODWindowManager.Instance.Open(UiViewEnum.RenameView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                return;
            }
            CameraZoomOut();
            AddChangeSceneAni(false);
        }

        /// <summary>
        /// Waits 0.5 s for the overlay, then switches the HUD to world mode and turns off
        /// other-city mode before loading. Only on the first world entry is the viewport set to the
        /// player's own coordinate and sent to WorldManager. IsInitWorld is set later, in
        /// CityChangeWorldWaitCor.
        /// </summary>
        private IEnumerator CityChangeWorldCor(Action action = null)
        {
            yield return new WaitForSeconds(0.5f);
            Ani.SetBool("InCity", false);
            _incity = false;
            PlayerModel.PlayerData.SetOtherCityModel(false);
            _waitForWorld = false;
            // Cleared just above and set by this listener when viewport data changes during the
            // load.
            EventHelper.OnWorldViewportDataChange += OnWorldViewportDataChange;
          
            
            //判断才进入计算
            if (!PlayerModel.PlayerData.IsInitWorld)
            {
                PlayerData.ViewportPoint = PlayerModel.PlayerData.Coord;
                Singleton<WorldManager>.Instance.NotifyViewPort(PlayerData.ViewportPoint);
            }
            
            
            // The load callback starts the follow-up coroutine first, then runs the caller's
            // action.
            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.WorldMapEnter, str =>
            {
                StartCoroutine(CityChangeWorldWaitCor());
                action?.Invoke();
            });
            AudioUtil.PlayEffect(AudioNameEnum.City_Default_EnterWorldOrCity.ToString());
        }

        /// <summary>
        /// One frame after the load, it logs, switches cameras and ends the transition. 0.7 s later
        /// it marks the world as initialized and posts OnWorldMapInitComplete, so until then later
        /// world entries still count as first ones.
        /// </summary>
        private IEnumerator CityChangeWorldWaitCor()
        {
            yield return null;
            CommonUtils.AddBILog("Performance", "ActionType:CityChangeWorldEnd;IsFirst:" + NoObjSingleton<BILogManager>.Instance.IsFirstEnterWorld);
            NoObjSingleton<BILogManager>.Instance.IsFirstEnterWorld = false;
            EDebug.Log("主城到世界时间 end   ==== " + Utility.GetServerTime());
            CommonViewUtil.CityToWorldCameraChange();
            EndChangeSceneAction();

            yield return new WaitForSeconds(0.7f);
            PlayerModel.PlayerData.IsInitWorld = true;
            
            Utility.SafePostEvent(EventHelper.OnWorldMapInitComplete);
        }

        private void OnWorldViewportDataChange()
        {
            _waitForWorld = true;
        }

        /// <summary>
        /// World-to-city button handler. Unlike the city-to-world path, it has no precondition.
        /// </summary>
        private void OnWorldChangeToCityClick()
        {
            CommonUtils.AddBILog("Performance", "ActionType:OnWordChangeCityClick");
            EDebug.Log("世界到主城时间 start ==== " + Utility.GetServerTime());
            AddChangeSceneAni(true);
        }

        /// <summary>
        /// Waits 0.5 s, switches the HUD to city mode, closes every window and popup, and sets the
        /// city owner to the player's own id before loading. The tile selection effect is disabled
        /// right after the load is requested.
        /// </summary>
        private IEnumerator WorldChangeCityCor(Action action = null)
        {
            yield return new WaitForSeconds(0.5f);
            Ani.SetBool("InCity", true);
            _incity = true;

            CODWindowManager.Instance.CloseAllWindowAndPopup();
            NoObjSingleton<CityModel>.Instance.SetCityOwner(PlayerModel.PlayerData.Id);

            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.CitySceneEnter, str =>
            {
                StartCoroutine(WorldChangeCityWaitCor());
                action?.Invoke();
                Utility.SafePostEvent(EventHelper.OnWorldSceneChangeToCityScene);
            });
            FunUtil.SafePostEvent(EventHelper.DisableSelectTileFxModelAction);
            AudioUtil.PlayEffect(AudioNameEnum.City_Default_EnterWorldOrCity.ToString());
        }

        /// <summary>
        /// Waits three frames after the load before switching cameras. It then ends the transition
        /// with a zoom-in and posts CloseIdleGuide.
        /// </summary>
        private IEnumerator WorldChangeCityWaitCor()
        {
            yield return null;
            yield return null;
            yield return null;
            CommonUtils.AddBILog("Performance", "ActionType:WorldChangeCityEnd");
            CommonViewUtil.WorldToCityCameraChange();
            EDebug.Log("世界到主城时间 end   ==== " + Utility.GetServerTime());
            EndChangeSceneAction(true);
            Utility.SafePostEvent(EventHelper.CloseIdleGuide);
        }

        /// <summary>
        /// Zooms and releases the overlay only if an overlay is held, then clears the reference so
        /// a second call leaves it alone. The input mask is turned off in every case.
        /// </summary>
        private void EndChangeSceneAction(bool cameraZoomIn = false)
        {
            if (_changeSceneObj != null)
            {
                if (cameraZoomIn)
                {
                    CameraZoomIn();
                }
                _changeSceneObj.EndChangeScene();
                _changeSceneObj = null;
            }
            ChangeSceneMask.SetActive(false);
        }

        /// <summary>
        /// Keys are copied to a list first, because removing entries from a Dictionary while
        /// enumerating its key collection throws.
        /// </summary>
        private void ClearAndFreshMarchQueue()
        {
            var removeMarch = new List<long>();
            removeMarch.AddRange(_marchQueueMap.Keys);
            foreach (var id in removeMarch)
            {
                var cell = _marchQueueMap[id];
                _marchQueueMap.Remove(id);
                Destroy(cell.gameObject);
            }
            RefreshMarchQueue();
        }

        /// <summary>
        /// Diffs the cells against the synced marches. Cells with no matching march are destroyed,
        /// existing ones are updated in place, and new marches get a new cell appended.
        /// </summary>
        private void RefreshMarchQueue()
        {
            var allMarch = MarchSyncManager.GetMyMarchInfos(PlayerModel.PlayerData);

            var removeMarch = _marchQueueMap.Where(o => !allMarch.ContainsKey(o.Key)).Select(o => o.Key).ToList();
            foreach (var id in removeMarch)
            {
                var cell = _marchQueueMap[id];
                _marchQueueMap.Remove(id);
                Destroy(cell.gameObject);
            }

            foreach (var march in allMarch.Values)
            {
                if (_marchQueueMap.ContainsKey(march.MarchId))
                {
                    var exist = _marchQueueMap[march.MarchId];
                    exist.SetMarchInfo(march);
                }
                else
                {
                    var cell = Utility.AddChildAsLastSibling(MarchQueueCell, MarchQueueContent);
                    cell.SetMarchInfo(march);
                    _marchQueueMap[march.MarchId] = cell;
                }
            }

            // Free slots are clamped at zero: max 5 with 3 marches shows 3 and 2, and 6 marches
            // shows 6 and 0.
            var max = MarchSyncManager.GetMaxQueueNumber(PlayerModel.PlayerData);
            var curNum = allMarch.Count;
            var leftNum = max - curNum;
            leftNum = Math.Max(leftNum, 0);
            MarchCountFlag.SetActive(false);
            MarchNumText.text = LangUtil.GetString("IDS_World_Troop_Queue", string.Format("<color=#ffffff>{0}</color>", curNum), string.Format("<color=#ffffff>{0}</color>", leftNum));
        }

        /// <summary>
        /// Same 99+ cap as the mail badge; both widgets are optional and checked for null.
        /// </summary>
        private void OnItemNewGet(int num)
        {
            if (ItemUnreceiveFlag != null)
            {
                ItemUnreceiveFlag.gameObject.SetActive(num > 0);
            }
            if (ItemUnreceiveText != null)
            {
                ItemUnreceiveText.text = num > 99 ? "99+" : num.ToString();
            }
        }

        private void OpenMailTipAction(ProtoMailInfo mailInfo)
        {
            MailTip.Show(mailInfo);
        }

        /// <summary>
        /// Queues unlock tips for Update to show. The first batch is kept by reference, not copied,
        /// so later Reverse, Sort and Clear act on the list the caller passed in. After each batch,
        /// the list is reversed and then sorted by type, highest first.
        /// </summary>
        private void UnlockTipAction(List<UnlockTipInfo> unlockTipInfos)
        {
            if (_unlockTipInfos == null)
            {
                _unlockTipInfos = unlockTipInfos;
            }
            else
            {
                foreach (var info in unlockTipInfos)
                {
                    _unlockTipInfos.Add(info);
                }
            }
            _unlockTipInfos.Reverse();
            _unlockTipInfos.Sort(SortUnlockTips);
        }

        /// <summary>
        /// Applies the radar button state at enable time, using the manager's current list of
        /// showable radar marches.
        /// </summary>
        private void CheckRadarPush()
        {
            RadarPushRemindAction(NoObjSingleton<RadarManager>.Instance.GetRadarMarchListCanShow());
        }

        /// <summary>
        /// Plays the assault sound and shows the radar button when any radar march is showable; an
        /// empty list hides the button.
        /// </summary>
        private void RadarPushRemindAction(List<RadarMarchInfo> radarList)
        {
            bool isEnemyAttack = radarList.Count > 0;
            if (isEnemyAttack)
            {
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_Assault.ToString());
            }
            RadarInfoBtn.transform.parent.gameObject.SetActive(isEnemyAttack);
        }

        /// <summary>
        /// While the city is being moved, world search is hidden and, if the HUD has a CanvasGroup,
        /// the whole HUD stops taking input.
        /// </summary>
        private void MoveCityStateAction()
        {
            bool isInMove = NoObjSingleton<WorldMapData>.Instance.IsMoveCity;
            CanvasGroup group = gameObject.GetComponent<CanvasGroup>();

            WorldSearchObj.gameObject.SetActive(!isInMove);
            if (group != null)
            {
                group.interactable = !isInMove;
            }
        }

        /// <summary>
        /// Sorts in descending order of UnlockTipType: a smaller type returns 1 and goes after the
        /// larger, so types 1, 3 and 2 sort to 3, 2 and 1.
        /// </summary>
        private int SortUnlockTips(UnlockTipInfo a, UnlockTipInfo b)
        {
            if (a.UnlockTipType < b.UnlockTipType)
            {
                return 1;
            }
            if (a.UnlockTipType > b.UnlockTipType)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Shows all queued tips only when no screen or popup is open, then empties the queue. With
        /// several tips, tip i starts i seconds later and slides up. With fewer than 5 tips the
        /// offset is (count - i - 1) * 130, so 3 tips get 260, 130 and 0. From 5 tips on, the
        /// offsets cycle through 390, 260 and 130. A single tip shows at once and does not move.
        /// </summary>
        private void UpdateUnlockTips()
        {
            if (_unlockTipInfos != null && _unlockTipInfos.Count > 0 && CODWindowManager.Instance.GetCurrentScreen() == null && CODWindowManager.Instance.GetPopupScreen() == null)
            {
                if (_unlockTipInfos.Count > 1)
                {
                    for (var i = 0; i < _unlockTipInfos.Count; ++i)
                    {
                        var lockTipInfo = _unlockTipInfos[i];
                        var positionYDelta = 0;
                        if (_unlockTipInfos.Count < 5)
                        {
                            positionYDelta = (_unlockTipInfos.Count - i - 1) * 130;
                        }
                        else
                        {
                            positionYDelta = 390 - (i % 3) * 130;
                        }
                        StartCoroutine(ShowOneUnlockTip(lockTipInfo, 1.0f * i, positionYDelta));
                    }
                }
                else
                {
                    ShowOneUnlockTip(_unlockTipInfos[0]);
                }
                _unlockTipInfos.Clear();
            }
        }

        /// <summary>
        /// After the start delay, creates the cell at the root's origin, waits 0.5 s, then tweens
        /// it up by positionYDelta at 130 units per 0.5 s, so a 260 offset takes 1 s. A zero offset
        /// leaves the cell in place.
        /// </summary>
        private IEnumerator ShowOneUnlockTip(UnlockTipInfo info, float timeSecond, float positionYDelta)
        {
            yield return new WaitForSeconds(timeSecond);
            var cell = ShowOneUnlockTip(info);
            if (positionYDelta > 0)
            {
                var moveTime = 0.5f;
                yield return new WaitForSeconds(moveTime);
                DOTween.To(() => cell.transform.localPosition, y => cell.transform.localPosition = y, new Vector3(cell.transform.localPosition.x, cell.transform.localPosition.y + positionYDelta, cell.transform.localPosition.z), moveTime * positionYDelta / 130);
            }
        }

        /// <summary>
        /// Creates one tip cell at the local origin of UnlockTipRoot and fills it with the info
        /// when the cell has an UnlockTipView.
        /// </summary>
        private GameObject ShowOneUnlockTip(UnlockTipInfo info)
        {
            var cell = Instantiate(UnlockTipCell, UnlockTipRoot.transform);
            cell.transform.localPosition = Vector3.zero;
            var unlockTipView = cell.GetComponent<UnlockTipView>();
            if (unlockTipView != null)
            {
                unlockTipView.SetData(info);
            }
            return cell;
        }

        /// <summary>
        /// Enters the road editor in road mode. The road root is switched, and DisableUIAction
        /// hides the NeedToHide group through DisableSomeUi. RoadBuildView then opens with the road
        /// root as its data. Any building being placed is cancelled, and the selected building is
        /// deselected.
        /// </summary>
        private void OnRoadEditModeStart()
        {
            FindObjectOfType<RoadRootModelView>().SetRoadInEditorModel();

            Utility.SafePostEvent(EventHelper.DisableUIAction);
            CODWindowManager.Instance.Open(UiViewEnum.RoadBuildView, FindObjectOfType<RoadRootModelView>(), WindowLayer.Window, WindowAni.DefaultOpen, true);
            Building.CityView.CancelInitBuilding();
            if (BuildingBaseModelView.SelectedBuildingBaseModelView != null)
            {
                BuildingBaseModelView.SelectedBuildingBaseModelView.SetSelect(false);
            }
            
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_EnterRoadlInterface.ToString());
        }

        /// <summary>
        /// Same steps as OnRoadEditModeStart, except that the road root is put into building edit
        /// mode.
        /// </summary>
        private void OnRoadEditorButton()
        {
            FindObjectOfType<RoadRootModelView>().SetBuildingInEditorModel();

            Utility.SafePostEvent(EventHelper.DisableUIAction);
            CODWindowManager.Instance.Open(UiViewEnum.RoadBuildView, FindObjectOfType<RoadRootModelView>(), WindowLayer.Window, WindowAni.DefaultOpen, true);
            Building.CityView.CancelInitBuilding();
            if (BuildingBaseModelView.SelectedBuildingBaseModelView != null)
            {
                BuildingBaseModelView.SelectedBuildingBaseModelView.SetSelect(false);
            }
            

            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_EnterRoadlInterface.ToString());
        }

        private void BuildingInfoChangeAction(BuildingBaseModelView obj)
        {
            UpdateAllianceBtnVisibleStatus();
            ShowNoticeBindAccountBtn();
        }

        private void UpdateAllianceBtnVisibleStatus()
        {
        }

        /// <summary>
        /// Reschedules the local notification for one building after a speed-up. Level 1 or higher
        /// uses the upgrade-finished type; level 0 uses the build-finished type. Remaining time is
        /// milliseconds rounded up to seconds, so 4500 ms left gives 5 s. If nothing is left, the
        /// pending notification is removed instead.
        /// </summary>
        private void OnBuildingSpeedNotification(long buildingId)
        {
            var data = PlayerModel.PlayerData;
            // Unknown building ids are ignored.
            if (!data.BuildingDic.ContainsKey(buildingId))
                return;

            var info = data.BuildingDic[buildingId];
            var notificaitonId = info.Level >= 1 ? (int)NotificationType.BuildingUpgradeFinish : (int)NotificationType.BuildingBuildFinish;
            var notificaitonInfo = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById(notificaitonId);

            var idleSeconds = Mathf.CeilToInt((info.TotalTime - info.PassTime) / 1000f);
            if (idleSeconds > 0)
            {
                var basicData = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(info.TypeId);

                var name = LangUtil.GetString(basicData.Name);
                var notification = LangUtil.GetString(notificaitonInfo.LanguageKey, name);
                Singleton<NotificationController>.Instance.AddLocalNotification(notificaitonInfo.Id, info.TypeId, idleSeconds, notification);
            }
            else
            {
                Singleton<NotificationController>.Instance.RemoveNotification(notificaitonInfo.Id, info.TypeId);
            }
        }

        /// <summary>
        /// Paid rewards open GetRewardsView directly, while dropped rewards go through the
        /// AutoPopUi event.
        /// </summary>
        private void OnPayGetRewardsAction(RepeatedField<RewardInfo> rewardInfos)
        {
            GetRewardParam data = new GetRewardParam();
            data.Rewards = rewardInfos;
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, data, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void OnShowStoreReviewAction()
        {
            CODWindowManager.Instance.Open(UiViewEnum.StoreReviewView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void OnShowLoadingAnimation(bool isCanClickThrough)
        {
            Singleton<MessageBoxManager>.Instance.ShowLoadingAnimation(isCanClickThrough);
        }

        private void OnHideLoadingAnimation()
        {
            Singleton<MessageBoxManager>.Instance.HideLoadingAnimation();
        }

        /// <summary>
        /// Stores the latest upgrade list and shows it at once unless a forbidden view is open. In
        /// that case it stays stored, and RefreshHistoryCommandUpgrade retries on each window stack
        /// change. Only the last list is kept, so a newer list replaces an older one that was not
        /// yet shown.
        /// </summary>
        private void OnCommanderUpgradeAction(RepeatedField<CommanderUpgradeInfo> commanderUpgradeInfos)
        {
            _lastCommanderUpgradeInfos = commanderUpgradeInfos;

            if (CheckCommandUpgradeCondition())
            {
                _lastCommanderUpgradeInfos = null;
                CommonViewUtil.ShowCommanderUpgrade(commanderUpgradeInfos);
            }


        }

        private void RefreshHistoryCommandUpgrade()
        {
            if (_lastCommanderUpgradeInfos == null)
            {
                return;
            }
            OnCommanderUpgradeAction(_lastCommanderUpgradeInfos);
        }

        /// <summary>
        /// Views during which the commander upgrade display is held back.
        /// </summary>
        private UiViewEnum[] _forbidCommandUpgradeUis = new UiViewEnum[]
        {
            UiViewEnum.CampaignEndResultView,//关卡结算
            UiViewEnum.PVEHudView,//上阵界面
            UiViewEnum.GachaCheckHeroInfoView,//抽将结果界面
            UiViewEnum.PvpFormationView,//PvP布阵
        };

        /// <summary>
        /// True only when none of the forbidden views is open.
        /// </summary>
        private bool CheckCommandUpgradeCondition()
        {
            foreach (UiViewEnum view in _forbidCommandUpgradeUis)
            {
                if (CODWindowManager.Instance.CheckOpenWindow(view))
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Unity passes true when the app goes to the background; local notifications are then
        /// scheduled from the current queues, provided player data exists. On return, every
        /// scheduled local notification is removed.
        /// </summary>
        private void OnApplicationPause(bool pauseStatus)
        {
            if (pauseStatus)
            {
                EDebug.Log("OnApplicationPause:11111111 mqj");
                if (PlayerModel.IsPlayerDataReady)
                {
                    DealBuildingQueenNotification();
                    DealBuildingQueenIdleNotification();
                    DealTechnologyQueenNotification();
                    DealTrainArmyQueenNotification();
                    DealUserPointNotification();
                    DealResourceFullNotification();
                    DealHospitalNotification();
                }
            }
            else
            {
                EDebug.Log("OnApplicationPause:22222222 mqj");
                Singleton<NotificationController>.Instance.RemoveAllNotifications();
            }
        }

        /// <summary>
        /// Schedules one notification per building with IsUpgrade set, due when its EndTime is
        /// reached on the server clock. Level 0 buildings use the build-finished type.
        /// </summary>
        private void DealBuildingQueenNotification()
        {
            var gdsNotificationInfo = GdsManager.Instance.GetGds<GdsNotificaitonInfo>();
            var buildings = PlayerModel.PlayerData.UpgradingBuildingInfoList;
            foreach (var building in buildings)
            {
                if (building.IsUpgrade == true)
                {
                    var notificaitonId = building.Level >= 1 ? (int)NotificationType.BuildingUpgradeFinish : (int)NotificationType.BuildingBuildFinish;

                    var basicData = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(building.TypeId);
                    var notificaitonInfo = gdsNotificationInfo.GetItemById(notificaitonId);

                    var name = LangUtil.GetString(basicData.Name);
                    var notification = LangUtil.GetString(notificaitonInfo.LanguageKey, name);

                    var buildTime = Mathf.CeilToInt((building.EndTime - Utility.GetServerTime()) / 1000f);
                    Singleton<NotificationController>.Instance.AddLocalNotification(notificaitonInfo.Id, basicData.TypeId, buildTime, notification);
                }
            }
        }

        /// <summary>
        /// Reminds the player that the build queue is idle after the last upgrading building ends,
        /// but never sooner than the configured IdleTime. Example: a last end time 90 s away with
        /// an IdleTime of 3600 gives 3600 s, and one 7200 s away gives 7200 s. With no upgrades,
        /// the reminder fires after IdleTime.
        /// </summary>
        private void DealBuildingQueenIdleNotification()
        {
            var idleSeconds = 0;

            var maxEndTime = 0L;
            var buildingList = PlayerModel.PlayerData.UpgradingBuildingInfoList;
            if (buildingList.Count > 0)
            {
                foreach (var building in buildingList)
                {
                    if (maxEndTime < building.EndTime)
                    {
                        maxEndTime = building.EndTime;
                    }
                }
            }
            var currentTime = Utility.GetServerTime();
            if (maxEndTime > currentTime)
            {
                idleSeconds = Mathf.CeilToInt((maxEndTime - currentTime) / 1000f);
            }

            var notificaitonInfo = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById((int)NotificationType.BuildingQueenIdle);
            var notification = LangUtil.GetString(notificaitonInfo.LanguageKey);

            idleSeconds = idleSeconds > notificaitonInfo.IdleTime ? idleSeconds : notificaitonInfo.IdleTime;
            Singleton<NotificationController>.Instance.AddLocalNotification(notificaitonInfo.Id, 0, idleSeconds, notification);
        }

        private void DealTechnologyQueenNotification()
        {
        }

        /// <summary>
        /// Same rule as the building idle reminder, using the latest end time across the army
        /// training queues.
        /// </summary>
        private void DealTrainArmyQueenNotification()
        {
            var idleSeconds = 0;

            var maxEndTime = 0L;
            var armyList = PlayerModel.PlayerData.ArmyQueueDic;
            if (armyList.Count > 0)
            {
                foreach (var army in armyList.Values)
                {
                    if (maxEndTime < army.EndTime)
                    {
                        maxEndTime = army.EndTime;
                    }
                }
            }
            var currentTime = Utility.GetServerTime();
            if (maxEndTime > currentTime)
            {
                idleSeconds = Mathf.CeilToInt((maxEndTime - currentTime) / 1000f);
            }

            var notificaitonInfo = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById((int)NotificationType.TrainArmyQueenIdle);
            var notification = LangUtil.GetString(notificaitonInfo.LanguageKey);

            idleSeconds = idleSeconds > notificaitonInfo.IdleTime ? idleSeconds : notificaitonInfo.IdleTime;
            Singleton<NotificationController>.Instance.AddLocalNotification(notificaitonInfo.Id, 0, idleSeconds, notification);
        }

        /// <summary>
        /// The delay until points refill is the number of missing points times TimePerStamina from
        /// setting 1. Example: 80 of 100 points at 360 per point gives 7200. When points are full
        /// or over, the product is zero or less and IdleTime is used instead.
        /// </summary>
        private void DealUserPointNotification()
        {
            var currentPoint = PlayerModel.PlayerData.Point;
            var maxPoint = PlayerModel.PlayerData.PointMax;
            var residuePoint = maxPoint - currentPoint;

            var perStaminaData = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);

            var time = residuePoint * perStaminaData.TimePerStamina;
            var notificaitonInfo = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById((int)NotificationType.PointTip);

            var notification = LangUtil.GetString(notificaitonInfo.LanguageKey);

            time = time > 0 ? time : notificaitonInfo.IdleTime;
            Singleton<NotificationController>.Instance.AddLocalNotification(notificaitonInfo.Id, 0, time, notification);
        }

        /// <summary>
        /// Schedules one notification per training queue that ends in the future, keyed by army id
        /// and counted in whole seconds rounded up.
        /// </summary>
        private void DealTrainArmyNotification()
        {
            var trainList = PlayerModel.PlayerData.ArmyQueueDic;
            if (trainList.Count == 0)
            {
                return;
            }
            var notificaitonInfo = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById((int)NotificationType.PointTip);

            var currentTime = Utility.GetServerTime();
            foreach (var trainInfo in trainList.Values)
            {
                if (trainInfo.EndTime > currentTime)
                {
                    var data = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(trainInfo.ArmyId);
                    var notification = LangUtil.GetString(notificaitonInfo.LanguageKey, LangUtil.GetString(data.Name));
                    var idleSeconds = Mathf.CeilToInt((trainInfo.EndTime - currentTime) / 1000f);
                    Singleton<NotificationController>.Instance.AddLocalNotification(notificaitonInfo.Id, trainInfo.ArmyId, idleSeconds, notification);
                }
            }
        }


        /// <summary>
        /// For each resource-producing building, projects the stored value forward by the elapsed
        /// whole seconds times ValuePerHour / 3600, then computes the seconds until
        /// ResourceValueMax. Example: 2000 stored and 7200 s elapsed at 360 per hour give 2720;
        /// with a max of 10000 the wait is (10000 - 2720) / 360 * 3600 = 72800 s. Only the longest
        /// wait is scheduled, and only if it is positive.
        /// </summary>
        private void DealResourceFullNotification()
        {
            var buildings = PlayerModel.PlayerData.BuildingDic;
            var notificaitonInfo = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById((int)NotificationType.ResourcesFull);
            var maxIdleTime = 0;
            foreach (var building in buildings.Values)
            {
                if (building.BuildingResource != null)
                {
                    var endValue = building.BuildingResource.ResourceValueMax;
                    var valuePerHour = building.BuildingResource.ValuePerHour;
                    var currentLeftValue = building.BuildingResource.ResourceValue;
                    var currentTime = Utility.GetServerTime();
                    currentLeftValue += ((int)(currentTime - building.BuildingResource.ResourceUpdateTime)) / 1000 * valuePerHour / 3600;
                    var idleSeconds = Mathf.CeilToInt(((endValue - currentLeftValue) * 1.0f) / valuePerHour * 3600.0f);
                    if (maxIdleTime < idleSeconds)
                    {
                        maxIdleTime = idleSeconds;
                    }
                }
            }
            if (maxIdleTime > 0)
            {
                Singleton<NotificationController>.Instance.AddLocalNotification(notificaitonInfo.Id, 0, maxIdleTime, LangUtil.GetString(notificaitonInfo.LanguageKey));
            }
        }

        /// <summary>
        /// Uses the latest end time among treatments still running. An empty treatment queue
        /// schedules nothing.
        /// </summary>
        private void DealHospitalNotification()
        {
            var healList = PlayerModel.PlayerData.MapHospitalTreatQue;
            if (healList.Count == 0)
            {
                return;
            }
            var endTime = 0L;
            foreach (var healInfo in healList.Values)
            {
                if (healInfo.EndTime > Utility.GetServerTime())
                    endTime = endTime < healInfo.EndTime ? healInfo.EndTime : endTime;
            }

            var notificaitonInfo = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById((int)NotificationType.HealyardFullHealth);

            var notification = LangUtil.GetString(notificaitonInfo.LanguageKey);
            var idleSeconds = Mathf.CeilToInt((endTime - Utility.GetServerTime()) / 1000f);
            Singleton<NotificationController>.Instance.AddLocalNotification(notificaitonInfo.Id, 0, idleSeconds, notification);
        }

        /// <summary>
        /// For each returning march still under way, marches against players or monsters use the
        /// attack-finished type, and all other marches use the collect-finished type.
        /// </summary>
        private void DealMarchNotification()
        {
            var marchList = PlayerModel.PlayerData.MarchInfoData;
            if (marchList.Count == 0)
            {
                return;
            }
            foreach (var marchInfo in marchList.Values)
            {
                if (marchInfo.EndTime > Utility.GetServerTime() && marchInfo.MarchState == MarchState.GoBack)
                {
                    var endTime = marchInfo.EndTime;
                    var notificationId = 0;
                    if (marchInfo.MarchAction == MarchAction.Player || marchInfo.MarchAction == MarchAction.Monster)
                    {
                        notificationId = (int)NotificationType.AttackTroopsFinishblink;
                    }
                    else
                    {
                        notificationId = (int)NotificationType.CollectTroopsFinishblink;
                    }

                    var notificaitonInfo = GdsManager.Instance.GetGds<GdsNotificaitonInfo>().GetItemById(notificationId);

                    var notification = LangUtil.GetString(notificaitonInfo.LanguageKey);
                    var idleSeconds = Mathf.CeilToInt((endTime - Utility.GetServerTime()) / 1000f);
                    Singleton<NotificationController>.Instance.AddLocalNotification(notificaitonInfo.Id, 0, idleSeconds, notification);
                }
            }
        }

        private void OnShopBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.ShopAndBackView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private void OnRewardDropShowAction(int dropShowId)
        {
            CommonViewUtil.DropShowReward(dropShowId);
        }

        /// <summary>
        /// The gift-hero entry shows only in the player's own city and only while MorrowHeroInfo is
        /// set. It is optional in the prefab, so every use is checked for null.
        /// </summary>
        private void OnGiveHeroUpdate()
        {
            if(PlayerModel.PlayerData.IsOtherCityModel)
            {
                if (GiveHeroEnter != null)
                {
                    GiveHeroEnter.gameObject.SetActive(false);
                }
                return;
            }

            PushHero2NewPlayerInfo info = PlayerModel.PlayerData.MorrowHeroInfo;
            if(info == null)
            {
                if (GiveHeroEnter != null)
                {
                    GiveHeroEnter.gameObject.SetActive(false);
                }
                return;
            }

            if (GiveHeroEnter != null)
            {
                GiveHeroEnter.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Runs when the player's city moves. If the simulated gift-hero march is gone or no longer
        /// targets the current coordinate, it is removed and a new one is started.
        /// </summary>
        private void CheckGiveHeroMarch()
        {
            MarchInfo info = PlayerModel.PlayerData.GetMarchInfoByMarchId(PlayerModel.PlayerData._giveHeroSimulateId);
            if(info == null || !info.To.Equals(PlayerModel.PlayerData.Coord))
            {
                PlayerModel.PlayerData.RemoveGiveHeroMarch();
                PlayerNetManager.StartHero2PlayerMarch();
            }
        }

        private void OnDropShowRewardInfoAction(RepeatedField<RewardInfo> obj)
        {
            GetRewardParam data = new GetRewardParam();
            data.Rewards = obj;
            Utility.SafePostEvent(Assets.CustomAssets.Scripts.View.UiManager.AutoPopUi.OnGainRewards, data);
        }

        /// <summary>
        /// While visiting another player's city, own-city controls are hidden and the visit tip
        /// shows that player's name. Returning restores only some controls: the build, task and
        /// road buttons are set by the scene branch of OnSceneChange, which runs just before this.
        /// </summary>
        private void RefreshOtherCityModel()
        {
            if (PlayerModel.PlayerData.IsOtherCityModel)
            {
                TaskEnterObj.gameObject.SetActive(false);
                QueueRoot.SetActive(false);
                BuildBtn.gameObject.SetActive(false);
                GiveHeroEnter.gameObject.SetActive(false);
                if (WatchOtherTip != null)
                {
                    WatchOtherTip.SetActive(true);
                }
                if (WatchOtherTipText != null)
                {
                    WatchOtherTipText.text = LangUtil.GetString("IDS_Alliance_Visit_Base", PlayerModel.PlayerData.OtherPlayerName);
                }
                MailBtn.gameObject.SetActive(false);
                AllianceBtn.transform.parent.gameObject.SetActive(false);
                AllianceBtn2.transform.parent.gameObject.SetActive(false);
                HeroBtn.gameObject.SetActive(false);
                PveButton.gameObject.SetActive(false);
                RoadEditorButton.gameObject.SetActive(false);
                ActivityButton.SetActive(false);
            }
            else
            {
                ActivityButton.SetActive(true);
                QueueRoot.SetActive(true);
                OnGiveHeroUpdate();
                if (WatchOtherTip != null)
                {
                    WatchOtherTip.SetActive(false);
                }
                MailBtn.gameObject.SetActive(true);
                HeroBtn.gameObject.SetActive(true);
                PveButton.gameObject.SetActive(true);
                ShowAllianceBtn();
            }

        }

        /// <summary>
        /// Picks one of the two alliance buttons. Members see AllianceBtn. Non-members see
        /// AllianceBtn2 if FirstJoinAlliance is set, and otherwise AllianceBtn, whose click then
        /// opens the first-reward view.
        /// </summary>
        private void ShowAllianceBtn()
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                return;
            }
            EDebug.Log("[hp] ShowAllianceBtn");
            if (PlayerModel.PlayerData.IsInAlliance())
            {
                AllianceBtn.transform.parent.gameObject.SetActive(true);
                AllianceBtn2.transform.parent.gameObject.SetActive(false);
            }
            else if (PlayerModel.PlayerData.GetPlayerInfo().Data.FirstJoinAlliance)
            {
                AllianceBtn.transform.parent.gameObject.SetActive(false);
                AllianceBtn2.transform.parent.gameObject.SetActive(true);
            }
            else
            {
                AllianceBtn.transform.parent.gameObject.SetActive(true);
                AllianceBtn2.transform.parent.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Hidden once any account binding exists. Otherwise it is shown only when the information
        /// center is level 5 or higher.
        /// </summary>
        private void ShowNoticeBindAccountBtn()
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                return;
            }
            var informationCenter = PlayerModel.PlayerData.GetBuildingInfoByTypeId((int)UFramework.SpecialBuildType.InformationCenter);
            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.Count > 0)
            {
                NoticeBindAccountBtn.transform.parent.gameObject.SetActive(false);
            }
            else if (informationCenter.Level >= 5)
            {
                NoticeBindAccountBtn.transform.parent.gameObject.SetActive(true);
            }
            else
            {
                NoticeBindAccountBtn.transform.parent.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Hides the download button when the player cancelled, the split bundles are done, or the
        /// chapter named by FirstMiniPackBtn is not finished (chapterId 0 or less). The downloading
        /// indicator follows IsSplitLoading on its own.
        /// </summary>
        private void ShowDownLoadBtn()
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                return;
            }
            var func = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).FirstMiniPackBtn;

            var chapterId = CODUtil.CheckChapterFinish(func);
            if (PlayerModel.PlayerData.CancelLoadResFlag || CODAssetManager.IsSplitBundlesDone || chapterId <= 0)
            {
                DownLoadBtn.transform.parent.gameObject.SetActive(false);
            }
            else
            {
                DownLoadBtn.transform.parent.gameObject.SetActive(true);
            }
            DownLoadingObj.SetActive(CODAssetManager.IsSplitLoading);
        }

        /// <summary>
        /// Opens the resource download popup automatically once per player and setting value, the
        /// first time the chapter is finished while bundles are not done. The key joins player id
        /// and setting: id 1001 and setting 3 give OnChapterTaskId_Flag1001_3. PlayerPrefs returns
        /// 0 for a missing key.
        /// </summary>
        private void OnChapterTaskUpdate()
        {
            var func = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).FirstMiniPackBtn;

            var flagStr = string.Format("OnChapterTaskId_Flag{0}_{1}", PlayerModel.PlayerData.Id.ToString(), func);
            var localFlag = PlayerPrefs.GetInt(flagStr);
            if (localFlag == 0 && !CODAssetManager.IsSplitBundlesDone)
            {
                var chapterId = CODUtil.CheckChapterFinish(func);
                if (chapterId > 0)
                {
                    PlayerPrefs.SetInt(flagStr, 1);
                    if (!CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.ResourceLoadingView))
                    {
                        CODWindowManager.Instance.Open(UiViewEnum.ResourceLoadingView, false, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    }
                }
            }

            ShowDownLoadBtn();
        }

        private void OnNoticeBindBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AccountLinkView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// A random reset closes all screens and moves the view straight away. Other reset types
        /// open a confirmation popup on the Tip layer, passing the type.
        /// </summary>
        private void ResetCityPos(ResetCityType type)
        {
            if (type == ResetCityType.RandomReset)
            {
                CODWindowManager.Instance.CloseAllScreen();
                ResetSure();
            }
            else
            {
                CODWindowManager.Instance.CloseScreen();
                CODWindowManager.Instance.Open(UiViewEnum.ResetCityPositionPopView, type, WindowLayer.Tip, WindowAni.DefaultOpen, false);
            }
        }

        /// <summary>
        /// In the city, it switches to the world, except while a guide is running. On the world
        /// map, it posts the move event and jumps the camera to the player's coordinate.
        /// </summary>
        private void ResetSure()
        {
            var isInCity = SceneLoadManager.CurrentCodSceneEnums == CodSceneEnums.CityScene;
            if (isInCity)
            {
                if (Singleton<ForceGuideManager>.Instance.GetGuiding())//引导时不能瞬移
                {
                    return;
                }

                OnCityChangeWorldClick();
            }
            else
            {
                Utility.SafePostEvent(WorldMapModelView.OnMoveCityPoint, PlayerModel.PlayerData.Coord);
                var pos = WorldMapHelper.GetPositionByCoord(PlayerModel.PlayerData.Coord);
                Utility.SafePostEvent(WorldMapView.QuickGotoTile, pos, PlayerModel.PlayerData.Coord);
            }
        }

        private void RefreshCityWallBtn()
        {
        }

        /// <summary>
        /// From the world map, it first starts the transition to the city. OpenCitywallInfoEvent
        /// then waits each frame until the city scene is current before requesting the wall defense
        /// data.
        /// </summary>
        private void OnCityWallInfoBtnClick()
        {
            var isInCity = SceneLoadManager.CurrentCodSceneEnums == CodSceneEnums.CityScene;
            if (!isInCity)
            {
                OnWorldChangeToCityClick();
            }
            _openCitywallInfoCor = Utility.UtilityStartCoroutine(OpenCitywallInfoEvent());
        }

        private IEnumerator OpenCitywallInfoEvent()
        {
            while (SceneLoadManager.CurrentCodSceneEnums != CodSceneEnums.CityScene)
            {
                yield return null;
            }

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqSyncCityWallDefenseInfo, new ReqSyncCityWallDefenseInfo(), OnReceiveCityWallDefenseInfo);
        }

        /// <summary>
        /// Stores the received defense info on the player data, then opens CityWallView with the
        /// value read back from PlayerData.
        /// </summary>
        private void OnReceiveCityWallDefenseInfo(byte[] data)
        {
            if (_openCitywallInfoCor != null)
            {
                StopCoroutine(_openCitywallInfoCor);
            }
            var cityWallDefenseInfo = ResSyncCityWallDefenseInfo.Parser.ParseFrom(data).CityWallDefenseInfo;
            PlayerModel.PlayerData.SetCityWallDefenseInfo(cityWallDefenseInfo);
            CODWindowManager.Instance.Open(UiViewEnum.CityWallView, PlayerModel.PlayerData.CityWallDefenseInfo, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private void OnBuildingFinishBuild(BuildingInfo buildingInfo)
        {
            StartCoroutine(ShowBuildingFinishBuildFloatTip(buildingInfo));
        }

        private void OnBuildingFinishUpgrade(BuildingInfo buildingInfo)
        {
            StartCoroutine(ShowBuildingFinishUpdateFloatTip(buildingInfo));
        }

        /// <summary>
        /// Waits 0.2 s, then keeps waiting in 0.5 s steps while an unlock resource tip is showing,
        /// before showing the float tip. The posted CheckBuildPointUpdate makes CheckBuildPoint
        /// refresh the build badge.
        /// </summary>
        private IEnumerator ShowBuildingFinishBuildFloatTip(BuildingInfo buildingInfo)
        {
            yield return new WaitForSeconds(0.2f);
            while (IsShowingUnlockResTip)
            {
                yield return new WaitForSeconds(0.5f);
            }

            StopCoroutine(ShowBuildingFinishBuildFloatTip(buildingInfo));
            var buildingName = LangUtil.GetString(GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingInfo.TypeId).Name);
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("PN_Text_BuildingCompleted", buildingName));
            FunUtil.SafePostEvent(EventHelper.CheckBuildPointUpdate);
        }

        /// <summary>
        /// Same timing as the build-finished tip, with the upgrade-finished text.
        /// </summary>
        private IEnumerator ShowBuildingFinishUpdateFloatTip(BuildingInfo buildingInfo)
        {
            yield return new WaitForSeconds(0.2f);
            while (IsShowingUnlockResTip)
            {
                yield return new WaitForSeconds(0.5f);
            }

            StopCoroutine(ShowBuildingFinishUpdateFloatTip(buildingInfo));
            var buildingName = LangUtil.GetString(GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingInfo.TypeId).Name);
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("PN_Text_BuildingUpgradeCompeleted", buildingName));
            FunUtil.SafePostEvent(EventHelper.CheckBuildPointUpdate);
        }

        private void UpdateUnlockResTipsStatus(bool flag)
        {
            IsShowingUnlockResTip = flag;
        }

        /// <summary>
        /// The campaign cannot open while building or road placement limits are active.
        /// </summary>
        private void OnPveBtnClick()
        {
            if (PlayerModel.PlayerData.IsLimitBuild || PlayerModel.PlayerData.IsLimitRoad)
                return;
            EDebug.Log("OnCampaignBtnClick");
            CODWindowManager.Instance.Open(UiViewEnum.CampaignView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Only world boss battle mails count. The content is parsed before its WorldBoss fields
        /// are read, the panel shows for 10 s, and the replay button is armed with that battle id.
        /// A missing boss config leaves the previous text in place.
        /// </summary>
        private void OnWorldBossReport(ProtoMailInfo mail)
        {
            if(mail != null &&mail.MailType == MailType.BattleWorldBoss)
            {
                mail.ParseContent();

                WorldBossObj.SetActive(true);
                UFramework.WorldBoss worldBossInfo = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(mail.WorldBoss.ConfigId);
                if (worldBossInfo != null)
                {
                    WorldBossBattleText.text = LangUtil.GetString("IDS_Battle_force_information", worldBossInfo.Level.ToString(), LangUtil.GetString(worldBossInfo.Name));
                }
                _showBattleTime = 10.0f;
                _battleReportId = mail.WorldBoss.BattleId;
                BattleReplayBtn.interactable = true;
            }
            
        }

        /// <summary>
        /// Disables the button, so each report can be replayed at most once until the next report
        /// arrives.
        /// </summary>
        private void WorldBossReplay()
        {
            BattleReplayBtn.interactable = false;
            CommonViewUtil.ReplayBattle(_battleReportId);
        }

        /// <summary>
        /// Hospital help reuses the building help text; other help types show nothing.
        /// </summary>
        private void ShowBeingHelpedTip(PushAllianceHelpInfo info)
        {
            switch (info.HelpType)
            {
                case HelpType.Building:
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_help_building", info.Name));
                    break;
                case HelpType.Hospital:
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_help_building", info.Name));
                    break;
                case HelpType.Science:
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_help_Technology", info.Name));
                    break;
                default:
                    break;
            }
        }

        private void OnDownLoadBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.ResourceLoadingView, true, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// After start-up loading, applies the high-end view state. It opens the resource download
        /// popup when the same conditions that show the download button hold and the popup is not
        /// already open.
        /// </summary>
        private void OnInitAllStartGame()
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                return;
            }
            ViewHole.SetActive(PerformanceChecker.PerformanceLevelData.PerformLevel == 5);

            var func = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).FirstMiniPackBtn;
            var chapterId = CODUtil.CheckChapterFinish(func);
            if (!PlayerModel.PlayerData.CancelLoadResFlag
                && !CODAssetManager.IsSplitBundlesDone
                && chapterId > 0 && !CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.ResourceLoadingView))
            {
                CODWindowManager.Instance.Open(UiViewEnum.ResourceLoadingView, false, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
            ShowDownLoadBtn();
        }

        private void OnCompensationBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.CompensationView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Adds a login popup type without duplicates. If the queue was already drained, showing
        /// restarts at once; otherwise the entry waits for the next NextLoginedOpenUI.
        /// </summary>
        private void OnAddLoginedOpenUI(LoginedOpenUIType uiName)
        {
            EDebug.Log("[hp] OnAddLoginedOpenUI " + uiName.ToString());
            if (!PlayerModel.PlayerData.LoginedOpenUIArr.Contains(uiName))
            {
                PlayerModel.PlayerData.LoginedOpenUIArr.Add(uiName);
            }
            if (_isLoginedOpenUIShowOver)
            {
                OnNextLoginedOpenUI();
            }
        }

        /// <summary>
        /// Shows the queued popup type with the lowest enum value and removes it, so enum
        /// declaration order is the priority order. Example: with VIP_LOGIN and SERVERNOTICE both
        /// queued, whichever is declared first is shown. When the queue is empty, cached push
        /// popups are shown and the queue is marked drained.
        /// </summary>
        private void OnNextLoginedOpenUI()
        {
            EDebug.Log("[hp] OnNextLoginedOpenUI");
            if (PlayerModel.PlayerData.LoginedOpenUIArr.Count < 1)
            {
                NoObjSingleton<PushPopupManager>.Instance.ShowCachePopupView();
                _isLoginedOpenUIShowOver = true;
                return;
            }
            // END is the start value, so a queue holding only END selects END, which also shows
            // the cached popups.
            LoginedOpenUIType idx = LoginedOpenUIType.END;
            foreach (var i in PlayerModel.PlayerData.LoginedOpenUIArr)
            {
                if (i < idx)
                {
                    idx = i;
                }
            }
            PlayerModel.PlayerData.LoginedOpenUIArr.Remove(idx);
            EDebug.Log("[hp] OnNextLoginedOpenUI idx=" + idx);
            switch (idx)
            {
                case LoginedOpenUIType.VIP_LOGIN:
                    CODWindowManager.Instance.Open(UiViewEnum.VipDayLoginView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case LoginedOpenUIType.VIP_UPGRADE:
                    FunUtil.SafePostEvent(EventHelper.UICommonTipAction, HomeBaseTipType.VipUpgrade);
                    break;
                case LoginedOpenUIType.SERVERNOTICE:
                    CODWindowManager.Instance.Open(UiViewEnum.ServerNoticeView, TicketServerLogin.ServerState, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case LoginedOpenUIType.CITYMOVED:
                    ResetCityPos(ResetCityType.LongDayReset);
                    break;
                case LoginedOpenUIType.END:
                    NoObjSingleton<PushPopupManager>.Instance.ShowCachePopupView();
                    break;
                default:
                    EDebug.LogError("UpdateLoginedOpenUI  err enum=" + idx);
                    break;
            }
        }

        /// <summary>
        /// Re-applies the high-end-only view state once every loading item has finished.
        /// </summary>
        private void OnAllItemsLoadingCompleteEvent()
        {
            ViewHole.SetActive(PerformanceChecker.PerformanceLevelData.PerformLevel == 5);
        }

        /// <summary>
        /// Refreshes the download button, then tells the server to grant the download reward if the
        /// player info shows it has not been granted yet.
        /// </summary>
        private void OnSplitBundlesComplete()
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                return;
            }
            ShowDownLoadBtn();
            if (PlayerModel.PlayerData.GetPlayerInfo() != null
                && PlayerModel.PlayerData.GetPlayerInfo().Data != null && 
                !PlayerModel.PlayerData.GetPlayerInfo().Data.DownloadExtensionPackagesReward)
            {
                NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyDownLoadExtPackageReward, new NotifyDownLoadExtPackageReward());
            }
        }

        /// <summary>
        /// The message box only informs; no confirm or cancel callback is set here.
        /// </summary>
        private void OnSplitBundlesLoadFaild()
        {
            MessageBoxInfo data = new MessageBoxInfo()
            {
                Contents = LangUtil.GetString("IDS_MiniPack_Error_1"),
                ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                CancelText = LangUtil.GetString("UI_Common_Cancel"),
            };
            Singleton<MessageBoxManager>.Instance.Show(data);
        }

        private void CancelDownLoadResource()
        {
            ShowDownLoadBtn();
        }

        /// <summary>
        /// Starts a login flow: the popup queue is marked not drained, step-unlock effects start,
        /// and the server notice check runs. ItemCommonTipView opens if it is not already open.
        /// </summary>
        private void OnLoadingItemComplete()
        {
            _isLoginedOpenUIShowOver = false;

            StepUnlock step = GetComponent<StepUnlock>();
            if (step != null)
            {
                step.SetStart();
            }

            FlyStepUnlock stepFly = GetComponent<FlyStepUnlock>();
            if (stepFly != null)
            {
                stepFly.SetStart();
            }

            ShowServerNotice();
            if (!CODWindowManager.Instance.GetWindowByName(UiViewEnum.ItemCommonTipView.ToString()))
            {
                CODWindowManager.Instance.Open(UiViewEnum.ItemCommonTipView, null, WindowLayer.Tip, WindowAni.DefaultOpen, true);
            }
        }

        /// <summary>
        /// When the model guide ends, the server notice and queued popups follow after a delay.
        /// </summary>
        private void EndModelGuideAction()
        {
            EDebug.Log("[hp] home EndModelGuideAction ");
            ShowServerNoticeAfter();
        }

        private void ShowServerNoticeAfter()
        {
            EDebug.Log("[hp] ShowServerNoticeAfter");
            // Invoke looks the method up by name, so renaming ShowServerNotice breaks this call
            // without a compile error.
            Invoke("ShowServerNotice", 2.0f);
        }

        /// <summary>
        /// Skipped during the intro movie or a forced guide; the queue then stays marked not
        /// drained, so later entries wait. Otherwise the server notice is queued when announcements
        /// exist and the server state is Normal, and the queue is started.
        /// </summary>
        private void ShowServerNotice()
        {
            EDebug.Log("[hp] ShowServerNotice");
            if (PlayerModel.PlayerData.NeedShowMovie() || Singleton<ForceGuideManager>.Instance.GetIsForceGuide())
            {
                _isLoginedOpenUIShowOver = false;
                return;
            }

            if (PlayerData.AnnouncementsProtobuf != null && PlayerData.AnnouncementsProtobuf.Count != 0)
            {
                if (TicketServerLogin.ServerState == ResGetLoginServerInfo.Types.ServerState.Normal)
                {
                    OnAddLoginedOpenUI(LoginedOpenUIType.SERVERNOTICE);
                }
            }

            OnNextLoginedOpenUI();
        }

        /// <summary>
        /// A stored CityBeenMoved flag of 1 queues the city-moved popup. The flag is cleared either
        /// way, so during the intro movie or a guide the popup is dropped, not postponed.
        /// </summary>
        private void OnCheckCityMove()
        {
            if (PlayerPrefs.GetInt("CityBeenMoved", 0) == 1)
            {
                if (PlayerModel.PlayerData.NeedShowMovie() || Singleton<ForceGuideManager>.Instance.GetIsForceGuide() || Singleton<ForceGuideManager>.Instance.GetGuiding())
                {
                    PlayerPrefs.SetInt("CityBeenMoved", 0);
                    return;
                }
                OnAddLoginedOpenUI(LoginedOpenUIType.CITYMOVED);
                PlayerPrefs.SetInt("CityBeenMoved", 0);
            }
        }

        /// <summary>
        /// Ignores null pushes and passes the popup ids on to PushPopupManager.
        /// </summary>
        private void OnCheckIsShowPopupViewEvent(PushPopupNotify pushData)
        {
            if (pushData == null) return;

            NoObjSingleton<PushPopupManager>.Instance.CheckIsShowPopupView(pushData.PopupIds);
        }
    }
}
