/*
 * Runs the OBB step of the loading sequence. The coroutine logs and shows begin and end hints,
 * then posts AndroidObbLoadingFinish once it is past its wait on Done. On Android, StartObbCheck
 * looks up the expansion file. If the OBB is found it reports success at once; if not, it
 * registers a native callback and asks the downloader to fetch it. On other platforms it reports
 * success directly. The static RequestObbDownloadCallback sends the native result to the instance
 * held in _AndroidObbLoadingItemInstance, whose OnObbCheckOK sets Done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.LoadingProgress
{
    /// <summary>
    /// 加载Obb
    /// </summary>
    public class AndroidObbLoadingItem : LoadingItemBase
    {
        /// <summary>
        /// Static so that the static native callback can reach the item; the callback returns early
        /// while this is null.
        /// </summary>
        public static AndroidObbLoadingItem _AndroidObbLoadingItemInstance;

        /// <summary>
        /// 当前Loading是否完成
        /// </summary>
        private bool Done;

        /// <summary>
        /// 完成事件
        /// </summary>
        public static Action AndroidObbLoadingFinish;

        protected override IEnumerator ActualLoadingCoroutine()
        {
            EDebug.Log("[gk] AndroidObbLoadingItem start. ");
            CommonUtils.AddBILog("Loading", "ActionType:AndroidObbLoadingItemStart");
            GameConfig.LoadingHintChange(LangUtil.GetString(LangConstants.IDS_ActionType_LoadingObb_Begin));
            Done = true;

            while (!Done)
            {
                this.UpdatePretendProgress();
                yield return null;
            }

            EDebug.Log("[gk] AndroidObbLoadingItem over. ");
            CommonUtils.AddBILog("Loading", "ActionType:AndroidObbLoadingItemEnd");
            GameConfig.LoadingHintChange(LangUtil.GetString(LangConstants.IDS_ActionType_LoadingObb_OK));
            // Listeners hear of completion only after the end log and end hint have gone out.
            Utility.SafePostEvent(AndroidObbLoadingFinish);
        }

        protected void StartObbCheck()
        {
            if(Application.platform == RuntimePlatform.Android){
                var mainPath = GooglePlayDownloader.GetExpansionFilePath();
                if(mainPath == null){
                    // Returns without setting Done, so nothing signals completion for this
                    // failure.
                    EDebug.Log("StartObbCheck : GetExpansionFilePath failed!");
                    return;
                }
                // A null main OBB path is taken to mean the file is absent and must be fetched.
                var mainObbPath = GooglePlayDownloader.GetMainOBBPath(mainPath);
                if(mainObbPath == null){
                    var loadingView = NoObjSingleton<NativeController>.Instance;
                    // The callback is registered before FetchOBB so that the native result has a
                    // receiver when it arrives.
                    loadingView.RegisterNativeCallback("RequestObbDownloadCallback", RequestObbDownloadCallback);
                    GooglePlayDownloader.FetchOBB();   
                }else{
                    OnObbCheckOK();
                }
            }else{
                // Platforms other than Android have no OBB and pass straight through.
                OnObbCheckOK();
            }
        }
        
        public static void RequestObbDownloadCallback( List< List<string> > resultCodeList ){
            // Only resultCodeList[0][0] is read, so the list needs at least one inner list with at
            // least one entry.
            if(resultCodeList == null || resultCodeList.Count == 0 || 
                resultCodeList[0] == null || resultCodeList[0].Count == 0){
                EDebug.Log("RequestObbDownloadCallback : return result format error");
                return;
            }
            if(_AndroidObbLoadingItemInstance == null){
                EDebug.Log("RequestObbDownloadCallback : no loading item instance");
                return;
            }
            //下载成功或者不需要下载均回调到OnObbCheckOK
            string resultCode = resultCodeList[0][0].ToString();
            // Both "0" and "-1" count as success. Any other code, such as "1", goes to
            // OnObbCheckError.
            if(resultCode.Equals("0") || resultCode.Equals("-1")){
                _AndroidObbLoadingItemInstance.OnObbCheckOK();
                
            }else{
                _AndroidObbLoadingItemInstance.OnObbCheckError(resultCode);   
            }
        }
        protected void OnObbCheckOK(){
            Done = true;
        }
        protected void OnObbCheckError(string errorCode){
            // Only logs the code and leaves Done unchanged.
            EDebug.Log("OnObbCheckError : " + errorCode);
        }
    }
}
