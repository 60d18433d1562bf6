/*
 * Drives the window that offers, tracks and cancels the download of split asset bundles through
 * CODAssetManager. Refresh calls UpdateView, which picks between the offer panel and the progress
 * panel and fills the size and network texts. Update polls the manager every frame to redraw the
 * progress text and slider. The button handlers start the download, cancel it (directly or after a
 * message-box confirmation), or just close the window. Button listeners and the
 * OnSplitBundlesLoaded subscription exist only between OnEnable and OnDisable, and the window
 * closes itself when that event fires.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class ResourceLoadingView : Window<ResourceLoadingModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Button CancelBtn;

        [SerializeField]
        protected Button DownBtn;

        [SerializeField]
        protected Button CancelLoadBtn;

        [SerializeField]
        protected Button MinBtn;

        [SerializeField]
        protected Text NetTip;

        [SerializeField]
        protected Text ResourceSizeText;

        [SerializeField]
        protected Text LoadResourceProgressText;

        [SerializeField]
        protected Slider LoadSlider;

        [SerializeField]
        protected GameObject LoadingContent;

        [SerializeField]
        protected GameObject UnLoadContent;

        [SerializeField]
        protected Text LoadGoldText;

        [SerializeField]
        protected GameObject GlodReward;

        /// <summary>
        /// Every data change from the model view rebuilds the static parts of the view; the
        /// argument passed in is ignored.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        /// <summary>
        /// Each AddListener here has a matching RemoveListener in OnDisable; without that pairing,
        /// re-enabling the window would stack duplicate handlers and one click would run a handler
        /// several times.
        /// </summary>
        private void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackBtnClick);
            CancelBtn.onClick.AddListener(OnCancelBtnClick);
            DownBtn.onClick.AddListener(OnDownBtnClick);
            CancelLoadBtn.onClick.AddListener(OnCancelDownBtnClick);
            MinBtn.onClick.AddListener(OnMinDownBtnClick);
            // The static event is unsubscribed in OnDisable, so a disabled view no longer reacts
            // when bundle loading completes.
            CODAssetEvent.OnSplitBundlesLoaded += OnSplitBundlesComplete;
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            CancelBtn.onClick.RemoveListener(OnCancelBtnClick);
            DownBtn.onClick.RemoveListener(OnDownBtnClick);
            CancelLoadBtn.onClick.RemoveListener(OnCancelDownBtnClick);
            MinBtn.onClick.RemoveListener(OnMinDownBtnClick);
            CODAssetEvent.OnSplitBundlesLoaded -= OnSplitBundlesComplete;
        }

        /// <summary>
        /// Once all split bundles have finished loading there is nothing left to offer, so the
        /// window dismisses itself.
        /// </summary>
        private void OnSplitBundlesComplete()
        {
            Close();
        }

        private void Update()
        {
            // Rewritten every frame from the settings table entry with id 1, whether or not a
            // download is running.
            LoadGoldText.text =
                GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).FirstMiniPack.ToString();
            // Progress is redrawn only while a split download runs; otherwise the text and slider
            // keep their last values.
            if (CODAssetManager.IsSplitLoading)
            {
                long loadedSize = CODAssetManager.SplitLoadedSize;
                long totalSize = CODAssetManager.SplitTotalSize;
                // Sizes are shown as readable file sizes separated by a slash, loaded amount
                // first, then the total.
                LoadResourceProgressText.text = string.Format("{0}/{1}",
                    Utility.GetReadableFilesize(loadedSize), Utility.GetReadableFilesize(totalSize));
                // The slider is driven by raw byte counts converted from long to float, so its
                // fill compares loadedSize against totalSize.
                LoadSlider.minValue = 1;
                LoadSlider.value = loadedSize;
                LoadSlider.maxValue = totalSize;
            }
        }

        private void UpdateView()
        {
            // Exactly one of the two panels is active: the progress panel during a split download,
            // the offer panel otherwise. Refresh runs only on data changes, so this choice is not
            // re-evaluated every frame.
            LoadingContent.SetActive(CODAssetManager.IsSplitLoading);
            UnLoadContent.SetActive(!CODAssetManager.IsSplitLoading);
            // The reward badge is shown only while the player's DownloadExtensionPackagesReward
            // flag is false.
            bool isReward =
                PlayerModel.PlayerData.GetPlayerInfo().Data.DownloadExtensionPackagesReward;
            EDebug.Log("DownloadExtensionPackagesReward=" + isReward);
            GlodReward.SetActive(!isReward);
            long size = CODAssetManager.SplitTotalSize;
            // The total size is wrapped in a rich-text color tag and appended to the localized
            // size label.
            string fontString = $"<color=#FED443FF>{Utility.GetReadableFilesize(size)}</color>";
            ResourceSizeText.text = LangUtil.GetString("UI_MiniPack_Des_Size") + fontString;
            // Only a carrier data connection gets the mobile-network text; every other
            // reachability, NotReachable included, shows the Wi-Fi text.
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork) {
                NetTip.text = LangUtil.GetString("UI_MiniPack_Des_Net_4G");
            } else {
                NetTip.text = LangUtil.GetString("UI_MiniPack_Des_Net_Wifi");
            }
        }

        /// <summary>
        /// The download is started before the window closes, so the manager is already loading when
        /// listeners of the posted event react.
        /// </summary>
        private void OnDownBtnClick()
        {
            CODAssetManager.StartSplitDownLoad();
            Close();
            Utility.SafePostEvent(EventHelper.OnDownLoadingResourceAction);
        }

        private void AllLoadedCallBack(bool flag)
        {
            EDebug.Log("AllLoadedCallBack = " + flag);
        }

        /// <summary>
        /// The player's cancel flag and the cancel event are set only when the model view's
        /// IsCancelLoadResFlag is true. The window closes in both cases, and StopSplitDownLoad is
        /// not called here.
        /// </summary>
        private void OnCancelBtnClick()
        {
            if (ModelView.IsCancelLoadResFlag)
            {
                PlayerModel.PlayerData.CancelLoadResFlag = true;
                Utility.SafePostEvent(EventHelper.OnCancelDownLoadResourceAction);
            }
            Close();
        }

        private void OnBackBtnClick()
        {
            Close();
        }

        /// <summary>
        /// Closes without calling StopSplitDownLoad, leaving any running download to the manager.
        /// </summary>
        private void OnMinDownBtnClick()
        {
            Close();
        }

        /// <summary>
        /// Asks before stopping a running download: confirming runs ConfirmCancelLoad, and
        /// declining runs CancelFun, which also closes this window.
        /// </summary>
        private void OnConfrimWindow()
        {
            MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
            messageBoxInfo.Contents = LangUtil.GetString("UI_MiniPack_Cancel");
            messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            messageBoxInfo.ConfirnAction = ConfirmCancelLoad;
            messageBoxInfo.Title = string.Empty;
            messageBoxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
            messageBoxInfo.CancelAction = CancelFun;
            Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
        }

        private void CancelFun()
        {
            Close();
        }

        /// <summary>
        /// The flag is set before the cancel event is posted, so listeners of that event already
        /// see it; the window closes last.
        /// </summary>
        private void ConfirmCancelLoad()
        {
            PlayerModel.PlayerData.CancelLoadResFlag = true;
            CODAssetManager.StopSplitDownLoad();
            Utility.SafePostEvent(EventHelper.OnCancelDownLoadResourceAction);
            Close();
        }

        /// <summary>
        /// Only a running download needs confirmation; when nothing is loading, the cancel path
        /// runs at once.
        /// </summary>
        private void OnCancelDownBtnClick()
        {
            if (CODAssetManager.IsSplitLoading)
            {
                OnConfrimWindow();
            }
            else
            {
                ConfirmCancelLoad();
            }
        }

        private void CheckNet()
        {
            switch (Application.internetReachability)
            {
                case NetworkReachability.NotReachable:
                    EDebug.Log("网络已断开");
                    break;
                case NetworkReachability.ReachableViaLocalAreaNetwork:
                    EDebug.Log("wifi连接中");
                    break;
                case NetworkReachability.ReachableViaCarrierDataNetwork:
                    EDebug.Log("4G/3G网络连接中");
                    break;
            }
        }
    }
}
