/*
 * Runs the GDS step of the loading sequence, and only when remote assets are enabled. It skips the
 * step when the local MD5 already matches the server's or when DownLoadGdsManager reports that no
 * download is needed. Otherwise it asks the player for consent in a popup, starts the zip download
 * through the manager, and polls a static flag once per frame until the download finishes. The
 * manager's AllGdsUpdateOk event sets that flag, and the item subscribes to it only while it is
 * enabled. Declining the popup quits the application.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.AssetBundles
{
    public class DownLoadGdsLoadingItem : LoadingItemBase
    {
        /// <summary>
        /// Zip是否下载完成
        /// </summary>
        public static bool IsAllGdsUpdateOk;

        /// <summary>
        /// 跳过流量窗口
        /// 为true不显示窗口
        /// </summary>
        private bool IsSmokeTest;

        /// <summary>
        /// 用户是否同意下载
        /// </summary>
        private bool _IsAgreeDownload;
        
        /// <summary>
        /// 本次Gds Zip文件的最终MD5
        /// </summary>
        public static string LocalGdsMd5 = "Auto";

        /// <summary>
        /// 更新回调事件
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();
            // The wait loop in ActualLoadingCoroutine can only end through OnGdsUpdateOk, so this
            // subscription must be live while a download runs.
            DownLoadGdsManager.AllGdsUpdateOk += OnGdsUpdateOk;
        }

        /// <summary>
        /// 解除更新回调事件
        /// </summary>
        protected override void OnDisable()
        {
            base.OnDisable();
            // The event is static, so the handler is removed here to stop it calling a disabled
            // component.
            DownLoadGdsManager.AllGdsUpdateOk -= OnGdsUpdateOk;
        }

        /// <summary>
        /// Gds下载
        /// </summary>
        protected override IEnumerator ActualLoadingCoroutine()
        {
            Debug.Log("[gk] DownLoadGdsLoadingItem");

            // 没有开启差异化更新 直接跳过
            if (!CODGameConfig.UseRemoteAssets)
            {
                // Ending the coroutine here completes the item at once, with no download.
                yield break;
            }

            // md5与本地记录相同 直接跳过
            if (!Singleton<DownLoadGdsManager>.Instance.IsExistsGdsZip() && 
                !string.Equals(LocalGdsMd5, "Auto") && 
                LocalGdsMd5 == RequestAssetLoadingItem.GdsMd5)
            {
                // This skip needs three things: no zip is present, LocalGdsMd5 has moved off its
                // "Auto" default, and it equals the server MD5. While LocalGdsMd5 is still "Auto",
                // the manager check below decides instead.
                Debug.Log("[gk] gds is same md5 with local.");
                yield break;
            }

            // 已是最新 不需要更新
            if (!Singleton<DownLoadGdsManager>.Instance.IsNeedDownloadGds(RequestAssetLoadingItem.GdsMd5))
            {
                // IsNeedDownloadGds makes the final decision from the server MD5 alone.
                Debug.Log("[gk] gds is lasted.");
                yield break;
            }
            
            if (IsSmokeTest)
            {
                _IsAgreeDownload = true; // 跳过流量窗口
            }
            // The popup opens only when consent has not already been recorded in _IsAgreeDownload.
            if (!_IsAgreeDownload)
            {
                //询问是否进行Gds更新
                var param = new NormalDescriptionParam
                {
                    Title = LangUtil.GetString(LangConstants.IDS_ProLanguage_VersionUpdate),
                    Contents = LangUtil.GetString(LangConstants.IDS_ProLanguage_VersionUpdateInfo, RequestAssetLoadingItem.GdsMd5Size),
                    ConfirmText = LangUtil.GetString(LangConstants.IDS_Text_PreLanguage_OK),
                    CancelText = LangUtil.GetString(LangConstants.IDS_Text_PreLanguage_Cancel),
                    ConfirmCallback = OnConfirmCallback,
                    CancelCallback = OnCancelCallback,
                    IsLoadingShow = true,
                };
                // Neither popup button continues without consent. Confirm sets _IsAgreeDownload,
                // and Cancel quits, so the loop below only ever exits through confirmation.
                CODWindowManager.Instance.Open(UiViewEnum.NormalDescriptionView, param, WindowLayer.Window, WindowAni.DefaultOpen);
            }

            //等待用户确认是否下载资源
            while (!_IsAgreeDownload)
            {
                // Polls once per frame until OnConfirmCallback runs.
                yield return null;
            }

            GameConfig.LoadingHintChange(LangUtil.GetString(LangConstants.IDS_ActionType_GdsUpdateBegin));

            CommonUtils.AddBILog("Loading", "ActionType:DownLoadGdsLoadingItemStart");

            // Gds有更新，把Zip下载下来
            var url = Singleton<UnityNet>.Instance.GdsDownloadUrl();
            IsAllGdsUpdateOk = false;
            // The download runs asynchronously. Success arrives through AllGdsUpdateOk, and
            // failure through the manager's GdsFailedAction, which Loading answers with a retry
            // box.
            Singleton<DownLoadGdsManager>.Instance.CheckDownloadGdsZip(RequestAssetLoadingItem.GdsMd5, url);

            // IsAllGdsUpdateOk is static and is cleared before each download starts, so this loop
            // waits for the current download to finish.
            while (!IsAllGdsUpdateOk)
            {
                // The manager gives no progress value here, so the bar advances on pretend
                // progress while the loop waits.
                this.UpdatePretendProgress();
                yield return null;
            }

            GameConfig.LoadingHintChange(LangUtil.GetString(LangConstants.IDS_ActionType_GdsUpdateOK)); // update ok!!!

            CommonUtils.AddBILog("Loading", "ActionType:DownLoadGdsLoadingItemEnd");
        }
        
        /// <summary>
        /// 确认下载
        /// </summary>
        private void OnConfirmCallback()
        {
            _IsAgreeDownload = true;
        }

        /// <summary>
        /// 取消下载
        /// </summary>
        private void OnCancelCallback()
        {
            // Declining ends the app instead of continuing with the current GDS data.
            Utility.ApplicationQuit(); // To quit.
        }

        /// <summary>
        /// Gds下载成功回调
        /// </summary>
        private void OnGdsUpdateOk()
        {
            // Raised by DownLoadGdsManager.AllGdsUpdateOk; it releases the wait loop on its next
            // frame.
            IsAllGdsUpdateOk = true;
        }
    }
}
