/*
 * Decides at boot whether scene loading must wait for Android expansion (OBB) file checks. On
 * Android with USE_OBB_FLAG set, it chains native steps: a Google Play services check, a storage
 * permission request, then a lookup of the main OBB file. Each step's result comes back through a
 * static callback registered by name on NativeController. Those callbacks reach the component
 * through _instance. When the OBB is found or the download callback reports a usable code,
 * OnObbCheckOK hands off to SceneLoadManager. Other outcomes log, show a message box, or ask for
 * the permission again.
 */
using EUtility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.LoadingProgress
{
    public class StartLoading : MonoBehaviour
    {
        /// <summary>
        /// Set in Start only on the Android OBB path; every static native callback returns early
        /// while it is null.
        /// </summary>
        public static StartLoading _instance;

        // switch obb
        public static bool USE_OBB_FLAG = true;

        void Start()
        {
            EDebug.Log("[ldr] StartLoading start.");
            CommonUtils.AddBILog("Loading", "ActionType:StartLoadingStart");

            if (USE_OBB_FLAG && Application.platform == RuntimePlatform.Android)
            {
                // Obb Loading
                EDebug.Log("[ldr] StartLoading obb StartGooglePlayServiceCheck");
                _instance = this;
                StartGooglePlayServiceCheck();
            }
            else
            {
                // Skip Obb
                StartLoadingScene();
            }
        }

        void StartLoadingScene()
        {
            EDebug.Log("[ldr] StartLoading LoadingScene.");
            CommonUtils.AddBILog("Loading", "ActionType:StartLoadingEnd");
            // 发送网络切换开始日志
            CommonUtils.AddBILog("NetServer", "ActionType:LoadingSceneStart");

            // Reached directly from Start, or through OnObbCheckOK once the OBB is confirmed.
            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.LoadingSceneEnter);
        }

        private void StartGooglePlayServiceCheck()
        {
            CommonUtils.AddBILog("ObbLoading", "ActionType:StartGooglePlayServiceCheckStart");
            // The handler is registered before the Java call, so it is already in place when the
            // native result comes back.
            NoObjSingleton<NativeController>.Instance.RegisterNativeCallback("RequestGooglePlayServiceCheckCallback", RequestGooglePlayServiceCheckCallback);
            CallJavaMethod.Call("RequestGooglePlayServiceCheck");
        }

        //检查结果Callback
        public static void RequestGooglePlayServiceCheckCallback(List<List<string>> resultCodeList)
        {
            CommonUtils.AddBILog("ObbLoading", "ActionType:RequestGooglePlayServiceCheckCallback");
            EDebug.Log("[ldr] RequestGooglePlayServiceCheckCallback .");
            // Results arrive as a list of string lists, and only the first string of the first
            // list is read. A null or empty shape is logged and dropped, and no further step
            // follows.
            if (resultCodeList == null || resultCodeList.Count == 0 || resultCodeList[0] == null || resultCodeList[0].Count == 0)
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestGooglePlayServiceCheckCallback111");
                EDebug.Log("[ldr] RequestGooglePlayServiceCheckCallback : return result format error");
                return;
            }
            if (_instance == null)
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestGooglePlayServiceCheckCallback222");
                EDebug.Log("[ldr] RequestGooglePlayServiceCheckCallback : no loading item instance");
                return;
            }

            var ret = resultCodeList[0][0];

            // Only the exact string "200" moves on to the permission request; any other code is
            // logged and the chain stops here.
            if (ret.Equals("200"))
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:StartGooglePlayServiceCheckEnd");
                // 111 only tags the BI log entry, which sets this first permission request apart
                // from the repeat started with 222.
                _instance.StartPermissionCheck(111);
            }
            else
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestGooglePlayServiceCheckCallback333");
            }
        }

        private void _DestoryLoadingSplash(int flag)
        {
            // The WaitUntil polls IsSplashFinish and is passed to DoWait along with the action
            // below.
            var checkSplashFinish = new WaitUntil(() =>
            {
                return NoObjSingleton<NativeController>.Instance.IsSplashFinish();
            });
            EUtility.DoWait(() =>
            {
                EDebug.Log("[ldr] RequestObbPermissionCallback StartLoading DestoryLoadingSplash or temp obb rename ok");
                CommonUtils.AddBILog("ObbLoading", "ActionType:DestoryLoadingSplash" + flag);
                // The splash is torn down only if GameMain.FinishSplashScene was still false and a
                // fresh IsSplashFinish query returns true. The flag is then set, so later calls
                // skip the teardown.
                if (!GameMain.FinishSplashScene)
                {
                    GameMain.FinishSplashScene = NoObjSingleton<NativeController>.Instance.IsSplashFinish();
                    if (GameMain.FinishSplashScene)
                    {
                        NoObjSingleton<NativeController>.Instance.DestoryLoadingSplash();
                    }
                }
            }, checkSplashFinish);
        }

        //开始申请OBB权限
        private void StartPermissionCheck(int flag)
        {
            CommonUtils.AddBILog("ObbLoading", "ActionType:" + flag + "RequestObbPermissionStart");
            // Each attempt re-registers the same handler under the same name: flag 111 on the
            // first request, 222 after the settings page.
            NoObjSingleton<NativeController>.Instance.RegisterNativeCallback("RequestObbPermissionCallback", RequestObbPermissionCallback);
            CallJavaMethod.Call("RequestObbPermission");
        }

        //申请结果Callback
        public static void RequestObbPermissionCallback(List<List<string>> resultCodeList)
        {
            CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbPermissionCallback");
            if (resultCodeList == null || resultCodeList.Count == 0 || resultCodeList[0] == null || resultCodeList[0].Count == 0)
            {
                EDebug.Log("[ldr] RequestObbPermissionCallback : return result format error");
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbPermissionCallback111");
                return;
            }
            if (_instance == null)
            {
                EDebug.Log("[ldr] RequestObbPermissionCallback : no loading item instance");
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbPermissionCallback222");
                return;
            }

            var ret = resultCodeList[0][0];

            // On "200" the OBB check follows. Any other code shows a choice: Confirm opens the
            // app's system settings and asks again, and Cancel quits the app.
            if (ret.Equals("200"))
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbPermissionEnd");
                EDebug.Log("[ldr] Permission 200 ok.");
                _instance.StartObbCheck();
            }
            else
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbPermissionCallback333");
                const string Title = "Info";
                string Contents = "You must allow these permissions to run the game:\nRead Storage\n\nPath:\nSettings >> Applciation>> Call of Duty: Global Operations >> Permissions >> Allow Read Storage";
                MessageBoxInfo msginfo = new MessageBoxInfo();
                msginfo.Title = Title;
                msginfo.Contents = Contents;
                msginfo.ConfirmText = "OK";
                msginfo.CancelText = "Cancel";
                msginfo.ConfirnAction = _instance.OnConfirmCallback;
                msginfo.CancelAction = _instance.OnCancelCallback;
                Singleton<MessageBoxManager>.Instance.Show(msginfo);

                // The native splash is removed once it reports finished; 111 only tags the log
                // entry.
                _instance._DestoryLoadingSplash(111);
            }
        }

        void OnConfirmCallback()
        {
            CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbPermissionCallbackOnConfirmCallback");
            CallJavaMethod.Call("showInstalledAppDetails");
            // The request is repeated from a coroutine one frame later, not from inside the
            // confirm handler itself.
            EUtility.UtilityStartCoroutine(OnConfirmCallbackAfeter());
        }

        IEnumerator OnConfirmCallbackAfeter()
        {
            yield return null;
            // 222 marks this as a repeat request in the BI log.
            StartPermissionCheck(222);
        }

        void OnCancelCallback()
        {
            CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbPermissionCallbackOnCancelCallback");
            EUtility.ApplicationQuit();
        }

        private void StartObbCheck()
        {
            CommonUtils.AddBILog("ObbLoading", "ActionType:StartObbCheckStart");
            EDebug.Log("[ldr] StartLoading StartObbCheck.");

            // Three outcomes follow. No expansion directory logs an error. A missing main OBB
            // either promotes a temp OBB, checked against the MD5 reported by Java, or starts a
            // new download. An existing main OBB goes on to the scene.
            var expansionFilePath = GooglePlayDownloader.GetExpansionFilePath();
            if (expansionFilePath == null)
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:StartObbCheck1111");
                EDebug.Log("[ldr] StartLoading StartObbCheck : GetExpansionFilePath failed!");
                OnObbCheckError("expansionFilePath null");
            }
            else
            {
                var mainOBBPath = GooglePlayDownloader.GetMainOBBPath(expansionFilePath);

                if (mainOBBPath == null)
                {
                    // check md5
                    var localObbMd5 = CallJavaMethod.CallString("GetLocalObbMd5");
                    EDebug.Log("[ldr] mainobb not found. localobbmd5=" + localObbMd5);

                    var isStartTempObbToMain = GooglePlayDownloader.TryTempObbToMain(expansionFilePath, localObbMd5);
                    // When the temp file is promoted the app has to restart. A dialog is shown
                    // whose confirm calls ReStartApp, with built-in English text used if the
                    // localized string is empty.
                    if (isStartTempObbToMain)
                    {
                        CommonUtils.AddBILog("ObbLoading", "ActionType:StartObbCheck2222");
                        var msg = LangUtil.GetString("IDS_Attention_Text_Restart");
                        if (string.IsNullOrEmpty(msg))
                        {
                            msg = "Game will restart 5 seconds later. Apologize for the inconvenience caused by the accident";
                        }

                        var info = new MessageBoxInfo
                        {
                            Title = "Info",
                            Contents = msg,
                            ConfirmText = LangUtil.GetString("IDS_Text_PreLanguage_OK"),
                            ConfirnAction = onRestartApp,
                            DontClose = true,
                        };
                        Singleton<MessageBoxManager>.Instance.Show(info);

                        _DestoryLoadingSplash(222);
                    }
                    else
                    {
                        CommonUtils.AddBILog("ObbLoading", "ActionType:StartObbCheck3333");
                        EDebug.Log("[ldr] StartLoading StartObbCheck : GetMainOBBPath failed!Retry download obb.");

                        // download obb again
                        NoObjSingleton<NativeController>.Instance.RegisterNativeCallback("RequestObbDownloadCallback", RequestObbDownloadCallback);
                        GooglePlayDownloader.FetchOBB();
                    }
                }
                else
                {
                    EDebug.Log("[ldr] StartLoading StartObbCheck ok.");
                    OnObbCheckOK();
                }
            }
        }

        private void onRestartApp()
        {
            EDebug.Log("[ldr] temp obb rename ok and restart app.");
            CallJavaMethod.Call("ReStartApp");
        }

        //请求下载结果Callback
        public static void RequestObbDownloadCallback(List<List<string>> resultCodeList)
        {
            CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbDownloadCallback");

            EDebug.Log("[ldr] RequestObbDownloadCallback .");
            if (resultCodeList == null || resultCodeList.Count == 0 || resultCodeList[0] == null || resultCodeList[0].Count == 0)
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbDownloadCallback111");
                EDebug.Log("[ldr] RequestObbDownloadCallback : return result format error");
                return;
            }
            if (_instance == null)
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbDownloadCallback222");
                EDebug.Log("[ldr] RequestObbDownloadCallback : no loading item instance");
                return;
            }
            string ret = resultCodeList[0][0];

            //success code DOWNLOAD_REQUIRED failed or DOWNLOAD_DOWNLOADING code
            if (ret.Equals("0") || ret.Equals("-1"))
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbDownloadCallbackOk");
                // google play client downloading completed!
                _instance.OnObbCheckOK();
            }
            else
            {
                CommonUtils.AddBILog("ObbLoading", "ActionType:RequestObbDownloadCallback333;errorCode:" + ret);
                _instance.OnObbCheckError(ret);
            }
        }

        private void OnObbCheckOK()
        {
            CommonUtils.AddBILog("ObbLoading", "ActionType:StartObbCheckEnd");
            StartLoadingScene();
        }

        /// <summary>
        /// Only writes the code to the debug log; nothing else is triggered, so loading does not
        /// advance from here.
        /// </summary>
        protected void OnObbCheckError(string errorCode)
        {
            EDebug.Log("[ldr] download obb error! OnObbCheckError : " + errorCode);
        }
    }
}
