/*
 * Supports in-app store review. Init picks an app id from the running application identifier, and
 * the review prompt is shown either through a posted event or through a native call.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.StoreReview
{
    public class StoreReviewManager : Assets.CustomAssets.Scripts.Foundation.Common.NoObjSingleton<StoreReviewManager>
    {
        /// <summary>
        /// 开启应用内apple评分
        /// </summary>
        public int IosInAppStoreReviewEnable = -1; // 0:关闭 1:开启

        private string _appId = "YOUR_IOS_APP_ID";

        /// <summary>
        /// Runs base Init first. It then compares Application.identifier with two fixed
        /// identifiers; any other identifier keeps the initial _appId.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            var appId = Application.identifier;
            if (appId == "com.elex-tech.modernwarfare.content1") //ios
            {
                _appId = "YOUR_IOS_APP_ID";
            }else if(appId == "com.elex-tech.modernwarfare")  // test
            {
                _appId = "YOUR_TEST_APP_ID";
            }
        }

        /// <summary>
        /// 检查服务器或本地控制开关.
        /// </summary>
        public void CheckShowStoreReviewEnableFinish()
        {
        }

        /// <summary>
        /// 显示应用内评分提示
        /// </summary>
        public void ShowStoreReview()
        {
            EDebug.Log("tester ShowStoreReview");
            // Only posts ShowStoreReviewAction, so a listener must show the prompt; no native call
            // happens here.
            FunUtil.SafePostEvent(Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.ShowStoreReviewAction);
        }

        /// <summary>
        /// 调用本地弹框原生评分
        /// </summary>
        public void ShowStoreReviewNative()
        {
            // Invokes the native "ShowStoreReview" method by name.
            CallJavaMethod.Call("ShowStoreReview");
        }
    }

}
