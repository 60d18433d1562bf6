/*
 * Keeps a static cache of bundles keyed by name, and loads an asset from a named bundle after
 * loading every bundle the manifest lists as its dependencies. Load does this blocking, through
 * TryLoadAssetBundle. LoadAsyn runs a coroutine that requests each bundle through LoadBundleAsyn,
 * waits until every cache entry is marked loaded, then loads the asset asynchronously. Both paths
 * share one cache, so an entry started by one path can be finished by the other. When the async
 * callback finds its entry already filled or removed, it unloads its own result. The async wait
 * requests again any entry dropped by UnloadBundle or UnLoadAllBundles.
 */
using COD.AssetBundles;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.AssetBundles;

namespace COD.AssetBundles
{
    public class CODBundleManager
    {
        /// <summary>
        /// Created on first use by BundleLoader, which reads the main manifest at that moment.
        /// </summary>
        private static CODBundleLoader _bundleLoader;
        /// <summary>
        /// An entry exists from the moment a load is requested. IsLoaded marks that the load
        /// finished, and assetBundle may still be null after a failed load.
        /// </summary>
        private static Dictionary<string, CODBundleObject> _bundleLoadingCache = new Dictionary<string, CODBundleObject>();

        public CODBundleManager()
        {
        }

        private static CODBundleLoader BundleLoader
        {
            get
            {
                if (_bundleLoader == null)
                {
                    _bundleLoader = new CODBundleLoader();
                    _bundleLoader.LoadManifest(CODBuildConfig.mainManifestFile);
                }
                return _bundleLoader;
            }
        }

        /// <summary>
        /// Counts entries whose load has finished, including those that finished with a null
        /// bundle; async entries that are requested but not finished are left out.
        /// </summary>
        public static int BundleCount
        {
            get
            {
                var count = 0;
                foreach (CODBundleObject bundleObject in _bundleLoadingCache.Values)
                {
                    if (bundleObject.IsLoaded)
                    {
                        count += 1;
                    }
                }
                return count;
            }
        }

        public static UnityEngine.Object Load(string assetName, string bundleName)
        {
            CODAssetDebug.Log("CODBundleManager -----------  Begin  同步，开始加载资源 :  " + assetName + "      来自 bundle :  " + bundleName);

            // Dependencies are loaded before the main bundle. GetAllDependencies returns the full
            // transitive list, so nested dependencies need no recursion here.
            var allDependencies = BundleLoader.assetBundleManifest.GetAllDependencies(bundleName);
            int len = allDependencies.Length;

            for (int i = 0; i < len; i++) {
                var dependencie = allDependencies[i];
                //直接进行同步加载
                TryLoadAssetBundle(dependencie);
            }

            //直接进行同步加载
            var mainBundle = TryLoadAssetBundle(bundleName);

            UnityEngine.Object asset = null;
            // A null main bundle gives a null result rather than an exception.
            if (mainBundle != null)
            {
                asset = mainBundle.LoadAsset(assetName);
                CODAssetDebug.Log("同步，从bundle里加载资源成功," + assetName);
            }
            else
            {
                CODAssetDebug.LogError(string.Format("没有找到这个Bundle, {0}", bundleName));
            }
            CODAssetDebug.Log("CODBundleManager -----------  End  同步，加载资源成功，资源名字  " + assetName);
            return asset;
        }

        /// <summary>
        /// There are three cases. With no entry yet, one is created and loaded now. With an entry
        /// left unfinished by the async path, this sync path loads the bundle itself, and the later
        /// async callback unloads its own copy. With an entry already finished, the cached bundle
        /// is returned.
        /// </summary>
        private static AssetBundle TryLoadAssetBundle(string bundleName)
        {
            CODBundleObject bundleObject;
            if (!_bundleLoadingCache.TryGetValue(bundleName, out bundleObject))
            {
                bundleObject = new CODBundleObject();
                bundleObject.bundleName = bundleName;
                _bundleLoadingCache.Add(bundleName, bundleObject);
                // The entry is marked loaded before the load and keeps that flag even when the
                // load returns null. Later calls for this name then return null from the cache,
                // with no new attempt, until the entry is removed.
                bundleObject.IsLoaded = true;

                var assetBundle = LoadAssetBundle(bundleName);
                if (assetBundle != null)
                {
                    bundleObject.assetBundle = assetBundle;
                    CODAssetDebug.Log("同步，从存储卡里加载bundle" + bundleName);
                }
                else {
                    CODAssetDebug.Log("同步，bundle加载失败，无法进入缓存" + bundleName);
                }
            }
            else if (!bundleObject.IsLoaded)
            {
                bundleObject.assetBundle = LoadAssetBundle(bundleName);
                bundleObject.IsLoaded = true;
                CODAssetDebug.Log("同步，再次进行加载bundle" + bundleName);
            }
            else {
                CODAssetDebug.Log("同步，从缓存里读取bundle," + bundleName);
            }
            return bundleObject.assetBundle;
        }

        private static AssetBundle LoadAssetBundle(string bundleName)
        {
            AssetBundle bundle = BundleLoader.LoadBundle(bundleName);
            if (bundle != null)
            {
                CODAssetDebug.Log("同步加载bundle成功，bundleName" + bundleName);
            }
            else
            {
                CODAssetDebug.LogError("同步加载bundle失败, bundleName " + bundleName);
            }
            return bundle;
        }

        public static void LoadAsyn(string assetName, string bundleName, Action<UnityEngine.Object> callBack)
        {
            CODAssetDebug.Log("CODBundleManager >>>>>>>>>>>  Begin  异步，开始加载资源 :  " + assetName + "      来自 bundle :  " + bundleName);
            Utility.UtilityStartCoroutine(GotoLoadAsyn(assetName, bundleName, callBack));
        }

        private static IEnumerator GotoLoadAsyn(string assetName, string mainBundleName, Action<UnityEngine.Object> callBack)
        {
            // Unlike Load, the main bundle is put first in the list, and all bundles are requested
            // at once rather than one after another.
            var dependBundles = BundleLoader.assetBundleManifest.GetAllDependencies(mainBundleName);
            List<string> bundles = new List<string> { mainBundleName };
            bundles.AddRange(dependBundles);
            int count = bundles.Count;
            //1 从存储卡中加载dependBundles
            for (int i = 0; i < count; i++)
            {
                string bundleName = bundles[i];
                LoadBundleAsyn(bundleName);
            }

            // The predicate runs each frame and stops at the first bundle that is missing or
            // unfinished. Example: for main bundle A with dependencies B and C, if UnloadBundle
            // removed B's entry, the predicate requests B again and returns false. The wait ends
            // only on a frame where A, B and C are all marked loaded.
            yield return new WaitUntil(() =>
            {
                var allLoaded = true;
                foreach (string bundleName in bundles)
                {
                    if (!_bundleLoadingCache.ContainsKey(bundleName))
                    {
                        // The entry was unloaded while waiting, so it is requested again.
                        LoadBundleAsyn(bundleName);
                        allLoaded = false;
                        break;
                    }
                    else if (!_bundleLoadingCache[bundleName].IsLoaded)
                    {
                        CODAssetDebug.Log("异步，等待bundle加载, " + bundleName);
                        allLoaded = false;
                        break;
                    }
                }
                return allLoaded;
            });

            //3 直接进行异步加载
            CODBundleObject mainBundle = _bundleLoadingCache[mainBundleName];

            UnityEngine.Object obj = null;
            if (mainBundle != null && mainBundle.assetBundle != null)
            {
                AssetBundleRequest request = mainBundle.assetBundle.LoadAssetAsync(assetName);
                yield return request;
                obj = request.asset;
            }

            // The callback gets null when the bundle or the asset couldn't be loaded.
            if (callBack != null)
            {
                callBack(obj);
                CODAssetDebug.Log("CODBundleManager >>>>>>>>>>> End 异步，加载资源成功，资源名字   " + assetName);
            }
        }

        private static void LoadBundleAsyn(string bundleName)
        {
            // A request for a name that already has an entry is ignored, so overlapping LoadAsyn
            // calls share one load.
            if (!_bundleLoadingCache.ContainsKey(bundleName))
            {
                //记录异步加载过程
                CODBundleObject bundleObject = new CODBundleObject();
                bundleObject.bundleName = bundleName;
                // The entry is added before the loader is called, because the loader's callback
                // looks it up.
                _bundleLoadingCache.Add(bundleName, bundleObject);

                //下载资源
                BundleLoader.LoadBundleAsyn(bundleName, (string bundleNameFromLoader, AssetBundle abFromLoader) =>
                {
                    // The entry may have been removed by an unload in the meantime, or finished by
                    // the sync path, and in either case this result is unloaded.
                    bool kept = false;
                    if (_bundleLoadingCache.ContainsKey(bundleNameFromLoader))
                    {
                        CODBundleObject bundleObjectFromLoader = _bundleLoadingCache[bundleNameFromLoader];
                        if (!bundleObjectFromLoader.IsLoaded)
                        {
                            bundleObjectFromLoader.assetBundle = abFromLoader;
                            bundleObjectFromLoader.IsLoaded = true;
                            kept = true;
                        }
                    }
                    // A result that isn't stored in the cache is unloaded with Unload(false), so
                    // it doesn't stay loaded without an entry that owns it.
                    if (!kept && abFromLoader != null)
                    {
                        abFromLoader.Unload(false);
                    }
                });
            }
        }

        /// <summary>
        /// Unload(false) keeps objects already loaded from the bundle alive. Removing the entry
        /// lets a later Load or LoadAsyn load the bundle again. An entry that is still loading is
        /// removed as well, and its async result is unloaded when it arrives.
        /// </summary>
        public static void UnloadBundle(string bundleName)
        {
            CODBundleObject bundleObject;
            if (_bundleLoadingCache != null && _bundleLoadingCache.TryGetValue(bundleName,out bundleObject))
            {
                if (bundleObject != null && bundleObject.assetBundle != null)
                {
                    bundleObject.assetBundle.Unload(false);
                }

                _bundleLoadingCache.Remove(bundleName);
            }
        }

        /// <summary>
        /// Same as UnloadBundle for every entry. A load still in flight finds no entry afterwards
        /// and unloads its own result.
        /// </summary>
        public static void UnLoadAllBundles()
        {
            if (_bundleLoadingCache != null)
            {
                foreach (var bundleObject in _bundleLoadingCache.Values)
                {
                    if (bundleObject != null && bundleObject.assetBundle != null)
                    {
                        bundleObject.assetBundle.Unload(false);
                    }
                }
                _bundleLoadingCache.Clear();
            }
        }

        /// <summary>
        /// Looks up the asset's bundle in the asset text map, then returns that bundle followed by
        /// all its dependencies. Returns null when the asset isn't listed.
        /// </summary>
        public static List<string> GetAllBundles(string assetName)
        {
            var assetInfo = CODAssetData.AssetText.GetAssetMapInfo(assetName);
            if (assetInfo == null)
            {
                CODAssetDebug.LogError("asset.txt 找不到资源," + assetName);
                return null;
            }
            var bundleName = assetInfo.bundleName;
            List<string> bundles = new List<string>() { bundleName };
            var dependencies = BundleLoader.assetBundleManifest.GetAllDependencies(bundleName);
            bundles.AddRange(dependencies);
            return bundles;
        }

        /// <summary>
        /// Deletes the whole persistent bundle folder, so later loads fall back to streaming
        /// assets.
        /// </summary>
        public static void RemoveLocalBundles()
        {
            if (System.IO.Directory.Exists(CODBuildConfig.sdcardBundlePath))
            {
                System.IO.Directory.Delete(CODBuildConfig.sdcardBundlePath, true);
            }
        }
    }
}
