/*
 * Drives the loading screen from the first loading item to entering the game. The BeginLoad
 * animator state calls StartLoading, which starts the item manager, and each progress event pushes
 * LoadingItemBase.LoadingRate into LoadingView. When all items complete, the component logs
 * timings, waits DelayGotoNextStateTime, moves the animator to state 1 and sets _startEnable.
 * LateUpdate then waits until CityMain is ready and no app update is pending, and starts AutoStart
 * once; AutoStart enters the game unless the server is in maintenance. GDS download failures get a
 * retry box and GDS parse errors get a box that quits.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model._3rd;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Audio;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using PlayerDatas = Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using PlayerModel = Assets.CustomAssets.Scripts.Model.Player.PlayerModel;

namespace Assets.CustomAssets.Scripts.View.Loading
{
    /// <summary>
    /// 资源
    /// </summary>
    public class Loading : MonoBehaviour
    {
        /// <summary>
        /// 游戏启动
        /// </summary>
        public static Action OnStartClickEvent;

        /// <summary>
        /// 是否等到资源下载.
        /// </summary>
        private bool _downloadFinish = true;

        /// <summary>
        /// 延迟进入下一个状态时间
        /// </summary>
        [SerializeField]
        protected float DelayGotoNextStateTime = 1;

        /// <summary>
        /// 加载Items管理
        /// </summary>
        [SerializeField]
        protected LoadingItemsManagerBase LoadingItemManager;

        /// <summary>
        /// Loading状态机
        /// </summary>
        [SerializeField]
        protected Animator LoadingAnimator;

        /// <summary>
        /// 更新资源，检测等耗费时间的加载全部完成
        /// </summary>
        private bool _loadingOver;

        /// <summary>
        /// 是否调用过公告
        /// </summary>
        private bool _isCallShowed;

        /// <summary>
        /// 刷新时间
        /// </summary>
        private float _refreshTime = 2f;

        /// <summary>
        /// 游戏启动开始时间
        /// </summary>
        private float _lastTime;

        //每秒频率
        private long _networkSpeed;
        private float _tempTime;
        /// <summary>
        /// Set once in LateUpdate, so AutoStart is started at most one time.
        /// </summary>
        private bool _startClicked;
        /// <summary>
        /// Set only at the end of DelayGoToNextStateCoroutine; it gates the auto start in
        /// LateUpdate.
        /// </summary>
        private bool _startEnable;

        public void StartLoading()
        {
            CommonUtils.AddBILog("Loading", "ActionType:LoadingItemsStart");
            LoadingItemManager.StartProgress();

            LoadingItemManager.gameObject.SetActive(true);
        }

        protected void OnEnable()
        {
            // Event wiring follows the enable state, and OnStartClick also unsubscribes early once
            // the game is entered.
            OnEnableEvents();
        }

        protected void OnDisable()
        {
            OnDisableEvents();
        }

        #region 事件

        protected void OnEnableEvents()
        {
            LoadingItemBase.AllItemsLoadingCompleteEvent += OnAllItemsLoadingCompleteEvent;
            LoadingItemBase.LoadingProgressChangeEvent += OnLoadingProgressChangeEvent;
            DownLoadGdsManager.GdsFailedAction += OnGdsFailedAction;

            EventHelper.GdsReadErrorAction += OnGdsReadError;
            
            // 显示服务器状态信息
            TicketServerLogin.OnChangeServerState += OnChangeServerState;
        }

        protected void OnDisableEvents()
        {
            LoadingItemBase.AllItemsLoadingCompleteEvent -= OnAllItemsLoadingCompleteEvent;
            LoadingItemBase.LoadingProgressChangeEvent -= OnLoadingProgressChangeEvent;
            DownLoadGdsManager.GdsFailedAction -= OnGdsFailedAction;
            
            EventHelper.GdsReadErrorAction -= OnGdsReadError;
            
            // 解除显示服务器状态的事件
            TicketServerLogin.OnChangeServerState -= OnChangeServerState;
        }

        /// <summary>
        /// 加载完成后显示公告，城市就绪后自动开始
        /// </summary>
        public void LateUpdate()
        {
            // Fires at most once: after loading is over, and only when the player data asks for
            // the announcement.
            if (_loadingOver && PlayerDatas.PlayerData.GetAnnouncementPush && !_isCallShowed)
            {
                _isCallShowed = true;
                showAnnouncement();
            }

            // Auto start needs every condition at once: the delay has finished, the city exists
            // and is ready, no start has been made, and no app update is pending.
            if (_startEnable && CityMain.Instance != null && CityMain.Instance.IsReady() && !_startClicked &&
                !Singleton<MessageBoxManager>.Instance.IsUpdateApp)
            {
                // Set before the coroutine starts, so later frames cannot start a second one.
                _startClicked = true;
                StartCoroutine(AutoStart());
            }
        }
        
        /// <summary>
        /// 协程启动 延迟一帧 保证各个View的Enable完成
        /// </summary>
        private IEnumerator AutoStart()
        {
            yield return null;
            // Runs one frame after LateUpdate, so the views enabled in that frame have finished
            // their OnEnable.
            OnStartClick();
            StopCoroutine(this.AutoStart());
        }

        /// <summary>
        /// 单击开始按钮 进入游戏
        /// </summary>
        private void OnStartClick()
        {
            // 显示服务器状态
            if (TicketServerLogin.ServerState == ResGetLoginServerInfo.Types.ServerState.ServerMaintenance)
            {
                CommonUtils.AddBILog("Loading", "ActionType:ServerMaintenance");

                var descript = string.IsNullOrEmpty(TicketServerLogin.ServerStateDescription)
                    ? LangUtil.GetString(LangConstants.UI_Server_State_Maintained)
                    : TicketServerLogin.ServerStateDescription;

                Singleton<MessageBoxManager>.Instance.ShowFloatTip(descript);
                // _startClicked stays true after this return, so LateUpdate does not try again,
                // and the player stays on the loading screen with the tip.
                return;
            }

            CommonUtils.AddBILog("Loading", "ActionType:EnterGame");

            // 进入Start 场景
            NoObjSingleton<NativeController>.Instance.EnterMainScene();

            // Entering the game is a one-time transition, so later GDS or server-state events no
            // longer reach this screen.
            OnDisableEvents(); // 禁止事件方法的多次调用 
            GameMain.EnterStartScene = true;
            Singleton<SceneAudioManager>.Instance.PlayBgSoundForCurrentScene();

            CommonUtils.SendAdjustLog("joinCityScene", string.Empty, string.Empty);

            Utility.SafePostEvent(OnStartClickEvent);//游戏启动

            //清除城墙可能的主动移动标志位
            if (PlayerModel.PlayerData.CityWallDefenseInfo != null
                && PlayerModel.PlayerData.CityWallDefenseInfo.MoveState == 1)
            {
                // A wall MoveState of 1 triggers a position reset of type BurnReset; other states
                // post nothing.
                Utility.SafePostEvent<ResetCityType>(EventHelper.OnResetCityPosition, ResetCityType.BurnReset);
            }
            
            // Without a movie the loading root closes here; a new player's movie starts here and closes it.
            if (!CityMain.ForMoviePlay())
            {
                Utility.SafePostEvent(EventHelper.OnCloseLoadingRootAction);
            }
            else
            {
                Utility.SafePostEvent(EventHelper.OnPlayerMoviesAction);
            }

            // Set last, once every enter-game event has been posted.
            Utility.ShouldStartUnloadUnusedAssets = true;
        }

        #endregion

        /// <summary>
        /// 全部加载完成
        /// </summary>
        private void OnAllItemsLoadingCompleteEvent()
        {
            CommonUtils.AddBILog("Loading", "ActionType:LoadingItemsEnd");
            var startTime = LoadingItemsManagerBase.TimeStartLoad;
            var endTime = DateTime.UtcNow;
            string timeConsume = "start:" + startTime;
            timeConsume += ";end:" + endTime;
            // The consumed time is the UTC gap truncated to whole milliseconds; a gap of 2.5
            // seconds is logged as consume:2500.
            timeConsume += ";consume:" + (int)(endTime - startTime).TotalMilliseconds;
            CommonUtils.SendAdjustLog("loadingItem_all", "consume_time", timeConsume);

            // The delay coroutine runs on its own, while _loadingOver lets LateUpdate handle the
            // announcement without waiting for the delay.
            StartCoroutine(DelayGoToNextStateCoroutine());
            _loadingOver = true;

            AppsFlyerUtil.trackEvent("登录", "成功");

            if (PlayerModel.PlayerData.NeedShowMovie())
            {
                // first_open is tracked only for players who still need the intro movie.
                AppsFlyerUtil.trackEvent("first_open");
            }

            //更新语言
            Utility.SafePostEvent(LangUtil.LangEnumChangeEvent);
        }

        // 公告迁移到StartScene
        private void showAnnouncement()
        {
        }

        private System.Collections.IEnumerator DelayGoToNextStateCoroutine()
        {
            // The delay is set in the inspector in seconds, with a default of 1.
            yield return new WaitForSeconds(DelayGotoNextStateTime); // 等待之后跳转到下一个状态
            
            //显示name 可开始按钮
            LoadingAnimator.SetInteger("LoadingState", 1);

            // LoadingView hides the percent text through its subscription to this event.
            Utility.SafePostEvent(LoadingModelView.OnPercentVisibleChange, false);
            // Nothing yields after this point, so this flag and LoadingCompleteFlag are both set
            // before LateUpdate can act on either.
            _startEnable = true;
            PlayerModel.PlayerData.LoadingCompleteFlag = true; //一定要在开始之前

            Utility.SafePostEvent(EventHelper.InitAllOnStartGameEvent);
        }

        /// <summary>
        /// 加载进度变化
        /// </summary>
        /// <param name="loadingItemBase"></param>
        private void OnLoadingProgressChangeEvent(LoadingItemBase loadingItemBase)
        {
            // Reads the shared static rate, not a value from the item passed in.
            LoadingView.SetValue(LoadingItemBase.LoadingRate);
        }

        /// <summary>
        /// 下载Zip失败
        /// </summary>
        private void OnGdsFailedAction()
        {
            var info = new MessageBoxInfo();
            // The retry below captures this URL and reuses the same MD5, matching the call in
            // DownLoadGdsLoadingItem.
            var url = Singleton<UnityNet>.Instance.GdsDownloadUrl();
            CommonUtils.AddBILog("Loading","ActionType:GdsDownloadFailed;url:" + url);
            
            var content = "Configuration table download failed, please try again.";
            content = content + "\n" + url + "\n" + RequestAssetLoadingItem.GdsMd5;
            info.Contents = content;
            info.ConfirmText = "Retry.";
            info.DontClose = true;
            info.ConfirnAction = () =>
            {
                // Each confirm starts the download again; a later failure raises GdsFailedAction
                // again and shows a new box.
                Singleton<DownLoadGdsManager>.Instance.CheckDownloadGdsZip(RequestAssetLoadingItem.GdsMd5, url);
            };
            Singleton<MessageBoxManager>.Instance.Show(info);
        }

        /// <summary>
        /// Gds解析错误
        /// </summary>
        /// <param name="tip"></param>
        private void OnGdsReadError(string tip)
        {
            tip = tip + "\n" + RequestAssetLoadingItem.GdsMd5;
            MessageBoxInfo info = new MessageBoxInfo();
            info.Contents = tip;
            info.ConfirmText = "Confirm";
            info.DontClose = true;
            // Parse errors have no retry path; confirming quits the application.
            info.ConfirnAction = Utility.ApplicationQuit;
            Singleton<MessageBoxManager>.Instance.Show(info);
        }
        
        /// <summary>
        /// 改变服务器状态
        /// </summary>
        /// <param name="resLogin"></param>
        private void OnChangeServerState(ResGetLoginServerInfo resLogin)
        {
            var serverState = resLogin.ServerState;

            if (serverState == ResGetLoginServerInfo.Types.ServerState.ServerMaintenance)
            {
                // Only the maintenance state opens the notice; other states are ignored here.
                CODWindowManager.Instance.Open(UiViewEnum.ServerNoticeView, resLogin, WindowLayer.Popup, WindowAni.DefaultOpen);
            }
        }
    }
}
