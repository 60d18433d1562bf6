/*
 * Static entry point for the asset system. It holds one shared CODAssetLoader and one
 * CODSplitDownloader. Load, LoadAsync and Unload pass through to the loader. The split download
 * members start, stop and report on the downloader. Init runs CODAssetData.PreLoad. ExistAsset
 * checks whether the split bundles an asset needs are present on the sd card path.
 */
namespace COD.AssetBundles
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;

    /// <summary>
    /// 资源的 Manager 
    /// </summary>
    public class CODAssetManager
    {
        /// <summary>
        /// Created when the class is first used. Every caller shares the same cache and reference
        /// counts.
        /// </summary>
        private static CODAssetLoader _assetLoader = new CODAssetLoader();

        private static CODSplitDownloader _splitDownloader = new CODSplitDownloader();

        public static void Init()
        {
            CODAssetData.PreLoad();
        }

        public static T Load<T>(string assetName) where T : UnityEngine.Object
        {
            return _assetLoader.Load<T>(assetName);
        }

        public static void LoadAsync<T>(string assetName, Action<T> callback, Action failCallback = null) where T : UnityEngine.Object
        {
            _assetLoader.LoadAsync(assetName, callback, failCallback);
        }

        public static int AssetCount
        {
            get
            {
                return _assetLoader.AssetCount;
            }
        }

        public static bool IsSplitBundlesDone
        {
            get
            {
                return _splitDownloader.IsSpitDownloadDone;
            }
        }

        public static long SplitTotalSize
        {
            get
            {
                return _splitDownloader.TotalSize;
            }
        }

        public static long SplitLoadedSize
        {
            get
            {
                return _splitDownloader.LoadedSize;
            }
        }

        public static void StartSplitDownLoad()
        {
            _splitDownloader.StartDownLoad();
        }

        public static void StopSplitDownLoad()
        {
            _splitDownloader.StopDownLoad();
        }

        public static bool IsSplitLoading
        {
            get
            {
                return _splitDownloader.IsLoading;
            }
        }

        /// <summary>
        /// 判断资源是否存在，如果该资源依赖的 bundle 已经被下载到 sd卡中，认为已经下载好了
        /// 1. 资源依赖的所有的bundle 以及其依赖的bundle， 若有一个没有被下载到 sdcard 中， 返回 false
        /// 2. 所有的bundle 已经被下载到 sd card， 返回 true
        /// </summary>
        public static bool ExistAsset(string assetName)
        {
            CODAssetDebug.Log("=============================开始判断资源是否存在," + assetName);
            assetName = assetName.ToLower();
            // An asset with no bundles listed is reported as missing.
            List<string> allbundles = CODBundleManager.GetAllBundles(assetName);
            if (allbundles == null || allbundles.Count == 0)
            {
                CODAssetDebug.LogError(assetName + "没有所依赖的bundle, 认为资源不存在");
                return false;
            }
            bool result = true;
            foreach (string bundleName in allbundles)
            {
                // Only bundles found in the split bundle list are checked on disk. Other bundles
                // are taken as present. Example: with bundles a and b, where only b is split, the
                // result depends only on whether b exists under sdcardBundlePath.
                CODBundleDownLoadInfo splitBundle = CODAssetData.SplitBundleText.SplitBundles.Find(obj => obj.bundleName == bundleName);
                if (splitBundle != null)
                {
                    string path = Path.Combine(CODBuildConfig.sdcardBundlePath, splitBundle.bundleName);
                    CODAssetDebug.Log("判断bundle是否存在sd card中， 资源名字 " + assetName + "bundle 路径" + path);
                    if (!File.Exists(path))
                    {
                        CODAssetDebug.Log("该 bundle 不在 sd card 中， 认为资源不存在, 资源名字," + assetName + ",bundle 路径" + path);
                        result = false;
                        // Stops at the first split bundle missing from disk, since one absence
                        // already makes the answer false.
                        break;
                    }
                }
            }
            CODAssetDebug.Log("=============================结束判断资源是否存在," + assetName + ", 是否存在? " + result);
            return result;
        }

        /// <summary>
        /// 卸载资源
        /// </summary>
        public static void Unload(string assetName)
        {
            _assetLoader.Unload(assetName);
        }

        /// <summary>
        /// unityEngine 的卸载资源
        /// </summary>
        public static void UnloadUnused()
        {
            // Resources.UnloadUnusedAssets returns an AsyncOperation that is not awaited here, so
            // the unloading finishes later.
            Resources.UnloadUnusedAssets();
        }

        /// <summary>
        /// 预加载bundle
        /// 包含了 bundle 和其对应的asset
        /// </summary>
        public static void LoadBundleAndAsset(string bundleName)
        {
            // Looks up every asset of the bundle by its lowercased name. An unknown or empty
            // bundle does nothing.
            List<CODAssetInfo> assetInfos = CODAssetData.AssetText.GetBundleMapInfo(bundleName.ToLower());
            if (assetInfos == null || assetInfos.Count == 0)
            {
                return;
            }
            foreach (CODAssetInfo info in assetInfos)
            {
                // Only assets whose type is "prefab" (in any case) are loaded.
                if (info.type.ToLower().Equals("prefab"))
                {
                    // Loaded as Sprite with no callback. For a prefab with a SpriteRenderer, the
                    // cached object is its sprite. Each successful load raises Ref, so these
                    // entries stay cached until Unload is called for them.
                    _assetLoader.LoadAsync<Sprite>(info.assetName, null);
                }
            }
        }
    }
}
