/*
 * Chooses, at launch, which ticket server and feature channel the game uses, then shows either the
 * loading root or the server-selection root. With USE_FEATURE_FLAG off, Start goes straight to the
 * production setup. With it on, a channel is picked only when exactly one FORCE flag is true;
 * otherwise both buttons are shown and the player picks. Update also polls the native splash
 * screen each frame and destroys it once it reports finished.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.FeatureSwitch;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Loading
{
    /// <summary>
    /// 加载场景管理
    /// </summary>
    public class LoadingSceneManager : MonoBehaviour
    {
        /// <summary>
        /// 使用Feature开关
        /// </summary>
        public static bool USE_FEATURE_FLAG = false;
        /// <summary>
        /// These flags are read only when USE_FEATURE_FLAG is true. If both are true or both are
        /// false, the buttons are shown.
        /// </summary>
        public static bool FORCE_USE_FEATURE_DEVELOP = false;
        public static bool FORCE_USE_FEATURE_PRODUCT = false;

        /// <summary>
        /// 选择服务器根节点
        /// </summary>
        [SerializeField]
        protected GameObject SelectServerRoot;

        /// <summary>
        /// Loading根节点
        /// </summary>
        [SerializeField]
        protected GameObject LoadingRoot;

        /// <summary>
        /// 开发服按钮
        /// </summary>
        [SerializeField]
        protected Button DevelopButton;

        /// <summary>
        /// 生产服按钮
        /// </summary>
        [SerializeField]
        protected Button ProductButton;

        /// <summary>
        /// 启动
        /// </summary>
        private void Awake()
        {
            CommonUtils.AddBILog("NetServer", "ActionType:LoadingSceneEnd");
        }

        /// <summary>
        /// 注册事件，显示窗口
        /// </summary>
        private void OnEnable()
        {
            DevelopButton.onClick.AddListener(ClickDevelop);
            ProductButton.onClick.AddListener(ClickProduct);
        }

        /// <summary>
        /// 注销页面
        /// </summary>
        private void OnDisable()
        {
            CommonUtils.AddBILog("NetServer", "ActionType:CODLoadingEnd");
            // Removing the listeners matches OnEnable. Without this, re-enabling would add
            // duplicates and one click would call UseChannel twice.
            DevelopButton.onClick.RemoveListener(ClickDevelop);
            ProductButton.onClick.RemoveListener(ClickProduct);
        }

        /// <summary>
        /// 游戏启动
        /// </summary>
        private void Start()
        {
            if (!USE_FEATURE_FLAG)
            {
                ForOnlineProduction();
            }
            else if (FORCE_USE_FEATURE_DEVELOP && !FORCE_USE_FEATURE_PRODUCT)
            {
                UseChannel(Channel.Develop);
            }
            else if (FORCE_USE_FEATURE_PRODUCT && !FORCE_USE_FEATURE_DEVELOP)
            {
                UseChannel(Channel.Product);
            }
            else
            {
                // The buttons are only activated here; the choice then arrives through
                // ClickDevelop or ClickProduct.
                DevelopButton.gameObject.SetActive(true);
                ProductButton.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// 选择开发服
        /// </summary>
        private void ClickDevelop()
        {
            UseChannel(Channel.Develop);
        }

        /// <summary>
        /// 选择生产服
        /// </summary>
        private void ClickProduct()
        {
            UseChannel(Channel.Product);
        }

        /// <summary>
        /// 使用频道
        /// </summary>
        /// <param name="channel"></param>
        private void UseChannel(Channel channel)
        {
            if (channel == Channel.Develop)
            {
                // Develop and Product use different ticket server setters, and ForOnlineProduction
                // uses a third one, SetTicketServer.
                Singleton<UnityNet>.Instance.SetTicketServer234();
            }
            else
            {
                Singleton<UnityNet>.Instance.SetTicketServer235();
            }

            // The server is set before the channel switch, and the UI is shown last through
            // ReleaseOrDebug.
            Singleton<FeatureSwitchManager>.Instance.SwitchChannel(channel);
            ReleaseOrDebug();
        }

        /// <summary>
        /// 上线
        /// </summary>
        private void ForOnlineProduction()
        {
            Singleton<UnityNet>.Instance.SetTicketServer();
            // Uses the same Product channel as the Product button but a different ticket server
            // setter.
            Singleton<FeatureSwitchManager>.Instance.SwitchChannel(Channel.Product);
            ReleaseOrDebug();
        }

        protected void Update()
        {
            if (!GameMain.FinishSplashScene)
            {
                // Once the flag turns true the native check stops, because
                // GameMain.FinishSplashScene is static and stays set.
                GameMain.FinishSplashScene = NoObjSingleton<NativeController>.Instance.IsSplashFinish();
                if (GameMain.FinishSplashScene)
                {
                    // Runs only in the frame the flag turns true, so the splash is destroyed once.
                    NoObjSingleton<NativeController>.Instance.DestoryLoadingSplash();
                }
            }
        }

        /// <summary>
        /// 处理release和debug的构建的显示
        /// </summary>
        private void ReleaseOrDebug()
        {
            // IsRelease is nullable, and a null value counts as debug, so the selection root is
            // shown.
            if (SystemGlobalSettings.IsRelease.HasValue && SystemGlobalSettings.IsRelease.Value)
            {
                LoadingRoot.SetActive(true);//release
            }
            else
            {
                // debug
                SelectServerRoot.SetActive(true);
            }
        }
    }
}
