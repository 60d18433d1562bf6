using System;
using System.Collections;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.AssetBundles.AssetBundleUtil;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.AssetBundles
{
    public class RequestAssetLoadingItem : LoadingItemBase
    {

        private static string _gdsMd5;
        private static string _assetBundleMd5;

        private bool _gdsFinished;
        private bool _assetBundleFinished;

        public static string GdsMd5
        {
            get { return _gdsMd5; }
        }

        private static string _gdsMd5Size = "9999.9999MB";

        public static string GdsMd5Size
        {
            get { return _gdsMd5Size; }
        }

        public static string AssetBundleMd5
        {
            get { return _assetBundleMd5; }
        }

        private static string _assetBundleMd5Size = "9999MB";


        public static string AssetBundleMd5Size
        {
            get { return _assetBundleMd5Size; }
        }

        protected override IEnumerator ActualLoadingCoroutine()
        {
            CommonUtils.AddBILog("Loading", "ActionType:RequestAssetLoadingItemStart");
            EDebug.Log("[gk] RequestAssetLoadingItem start");
            Utility.SafePostEvent(GameConfig.LoadingHintChange, LangUtil.GetString("IDS_ActionType_GetGdsVersion_Begin"));
            _gdsFinished = false;
            _assetBundleFinished = false;
            StartRequest();
            while (!_gdsFinished || !_assetBundleFinished)
            {
                yield return null;
            }
            CommonUtils.AddBILog("Loading", "ActionType:RequestAssetLoadingItemEnd");
            Utility.SafePostEvent(GameConfig.LoadingHintChange, LangUtil.GetString("IDS_ActionType_GetGdsVersion_OK"));
            LoadingProgress = 1;
        }

        private void requestGds()
        {
            var w = new DownloadGet(GetGdsUrl(), parseGds);
            Singleton<NetworkManager>.Instance.Download(w);
        }

        private void parseGds(DownloadStatus status)
        {
            if (status.State != DownloadState.Success)
            {
                EDebug.Log("RequestAssetLoadingItem downloadGds error : " + status.Info);
                requestGds();
            }
            else
            {
                var assetInfo = JsonUtility.FromJson<GdsRequestMd5Info>(status.Info);

                if (assetInfo != null)
                {
                    _gdsMd5 = assetInfo.data.Gds;
                    _gdsMd5Size = assetInfo.data.Size;
                }
                EDebug.Log("Gds Md5 : " + _gdsMd5);
                _gdsFinished = true;
            }
        }

        private void requestAssetBundle()
        {
            var w = new DownloadGet(GetAssetBundleUrl(), parseAssetBundle);
            Singleton<NetworkManager>.Instance.Download(w);
        }

        private void parseAssetBundle(DownloadStatus status)
        {
            if (status.State != DownloadState.Success)
            {
                EDebug.Log("RequestAssetLoadingItem downloadAssetBundle error : " + status.Info);
                requestAssetBundle();
            }
            else
            {
                var assetInfo = JsonUtility.FromJson<AssetBundleRequestMd5Info>(status.Info);

                if (assetInfo != null)
                {
                    if (!string.IsNullOrEmpty(assetInfo.data.AssetBundles))
                    {
                        _assetBundleMd5 = assetInfo.data.AssetBundles;
                    }
                    if (!string.IsNullOrEmpty(assetInfo.data.Size))
                    {
                        _assetBundleMd5Size = assetInfo.data.Size;
                    }
                }
                EDebug.Log("AssetBundle Md5 : " + _assetBundleMd5);
                _assetBundleFinished = true;
            }
        }

        private void StartRequest()
        {
            requestGds();
            requestAssetBundle();
        }

        [Serializable]
        public class GdsRequestMd5Info
        {
            public int error;
            public string msg;

            [Serializable]
            public class DataInfo
            {
                public string Gds;
                public string Size = string.Empty;
            }

            public DataInfo data;
        }

        [Serializable]
        public class AssetBundleRequestMd5Info
        {
            public int error;
            public string msg;

            [Serializable]
            public class DataInfo
            {
                public string AssetBundles;
                public string Size = string.Empty;
            }

            public DataInfo data;
        }

        private string GetSign(params string[] values)
        {
            var sortList = new System.Collections.Generic.List<string>(values);
            sortList = sortList.OrderBy(s => s, StringComparer.Ordinal).ToList();
            var sb = new StringBuilder();
            foreach (var s in sortList)
            {
                sb.Append(s);
            }
            sb.Append(Singleton<UnityNet>.Instance.GdsQuerySign());
            using (var sha = new SHA1Managed())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()));
                var sign = string.Join(string.Empty, hash.Select(b => b.ToString("x2")).ToArray());
                return sign;
            }
        }

        private string GetDataUrl(string type)
        {
            var platform = string.Empty;
#if UNITY_ANDROID
            platform = "android";
#elif UNITY_IOS
            platform = "ios";
#else
            platform = "ios";
#endif
            var paramStr = SystemGlobalSettings.IsRelease == true ? BundleConst.ReleaseParam : BundleConst.DebugParam;
            string gdsBranch = CurrentBranchName.GdsBranchName;
            if (paramStr == BundleConst.ReleaseParam)
            {
                gdsBranch = CurrentBundleVersion.version;
            }

            var sign = GetSign(type, platform, paramStr, gdsBranch);
            var url = Singleton<UnityNet>.Instance.GdsQueryUrl() +
                "type=" + type +
                "&platform=" + platform +
                "&version=" + paramStr +
                "&branch=" + gdsBranch +
                "&sign=" + sign;
            EDebug.Log("Url Data : " + url);
            return url;
        }

        private string GetGdsUrl()
        {
            return GetDataUrl("Gds");
        }

        private string GetAssetBundleUrl()
        {
            return GetDataUrl("AssetBundles");
        }

    }
}
