/*
 * Loads AssetBundles from disk. It first tries the copy under the persistent-data folder and falls
 * back to the one under streaming assets. There is a blocking form and a callback form that runs
 * through coroutines. The async chain goes LoadBundleAsyn, then LoadBundleFromSDCardAsyn, then
 * LoadBundleFromAsyn, and a second coroutine for the streaming-assets path starts only when the
 * persistent folder gives null. The manifest read by LoadManifest is the only state kept. Callers
 * ask it for dependency lists, so LoadManifest has to run before any dependency lookup.
 */
using System;
using System.IO;
using System.Collections;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace COD.AssetBundles
{
    public class CODBundleLoader
    {
        /// <summary>
        /// Null until LoadManifest succeeds; it stays null if the manifest bundle can't be loaded
        /// from either folder.
        /// </summary>
        public AssetBundleManifest assetBundleManifest { get; private set; }

        public CODBundleLoader()
        {
            this.assetBundleManifest = null;
        }

        /// <summary>
        /// The manifest bundle is found through the same persistent-then-streaming lookup as any
        /// other bundle.
        /// </summary>
        public void LoadManifest(string manifestName)
        {
            var assetBundle = this.LoadBundle(manifestName);
            if (assetBundle == null)
            {
                return;
            }

            this.assetBundleManifest = assetBundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            // Unload(false) frees the bundle's data but leaves the manifest object already loaded
            // from it usable, so the property stays valid after this.
            assetBundle.Unload(false);
        }

        // Async
        public void LoadBundleAsyn(string bundleName, Action<string, AssetBundle> callBack)
        {
            // A null result from the persistent folder, whether from a missing file or a failed
            // load, falls through to streaming assets. The callback then gets whatever that second
            // load yields, which may itself be null.
            LoadBundleFromSDCardAsyn(bundleName, (string bundleNameFromSd, AssetBundle abFromSd) =>
            {
                //考虑 存储卡找不到  或者  和 sd 卡中包冲突情况
                if (abFromSd == null)
                {
                    CODAssetDebug.Log("尝试 从 streaming assets 异步加载 bundle -->>> " + bundleName);
                    LoadBundleFromStreamingAssetsAsyn(bundleName, (string bundleNameFromStreaming, AssetBundle abFromStreaming) =>
                    {
                        if (callBack != null)
                        {
                            callBack(bundleNameFromStreaming, abFromStreaming);
                        }
                        CODAssetDebug.Log("成功 从 streaming assets 异步加载 bundle -->>> " + bundleName);
                    });
                    return;
                }
                else
                {
                    if (callBack != null)
                    {
                        callBack(bundleNameFromSd, abFromSd);
                    }
                    CODAssetDebug.Log("成功 从 sd card异步加载 bundle -->>> " +  bundleName);
                }
            });
        }

        // Sync
        public AssetBundle LoadBundle(string bundleName)
        {
            // Synchronous form of the same order. Example: with no file at
            // persistentDataPath/AssetBundles/ui, the result comes from
            // streamingAssets/AssetBundles/ui.
            var assetBundle = LoadBundleFromSDCard(bundleName);
            //考虑 存储卡找不到  或者  和 sd 卡中包冲突情况
            if (assetBundle == null)
            {
                CODAssetDebug.Log("尝试 从 streaming assets 同步加载bundle -->>> " + bundleName);
                assetBundle = LoadBundleFromStreamingAssets(bundleName);
            }
            else
            {
                CODAssetDebug.Log("成功 的 从 sd card 同步加载 bundle -->>> " +  bundleName);
            }
            return assetBundle;
        }

        private AssetBundle LoadBundleFromSDCard(string bundleName)
        {
            var path = Path.Combine(CODBuildConfig.sdcardBundlePath, bundleName);
            // The existence check means a missing file yields null without calling LoadFromFile,
            // which triggers the fallback in the caller.
            if (File.Exists(path))
            {
                var bundle = AssetBundle.LoadFromFile(path);
                return bundle;
            }
            return null;
        }

        private static AssetBundle LoadBundleFromStreamingAssets(string bundleName)
        {
            var path = Path.Combine(CODBuildConfig.streamingAssetBundlePath, bundleName);
            // No existence check here; whatever LoadFromFile returns, including null on failure,
            // goes straight back to the caller.
            var assetBundle = AssetBundle.LoadFromFile(path);
            return assetBundle;
        }

        private void LoadBundleFromSDCardAsyn(string bundleName, Action<string, AssetBundle> callBack)
        {
            var path = Path.Combine(CODBuildConfig.sdcardBundlePath, bundleName);
            // When the file is missing, the callback is invoked at once with null and no coroutine
            // is started.
            if (!File.Exists(path))
            {
                //sd卡找不到
                if (callBack != null) { callBack(bundleName, null); }
                return;
            }
            Utility.UtilityStartCoroutine(this.LoadBundleFromAsyn(bundleName,path, callBack));
        }

        private void LoadBundleFromStreamingAssetsAsyn(string bundleName, Action<string, AssetBundle> callBack)
        {
            var path = Path.Combine(CODBuildConfig.streamingAssetBundlePath, bundleName);
            Utility.UtilityStartCoroutine(this.LoadBundleFromAsyn(bundleName, path, callBack));
        }

        private IEnumerator LoadBundleFromAsyn(string bundleName,string path, Action<string, AssetBundle> callBack)
        {
            // Both folders use this coroutine. It waits on the async request, then passes its
            // assetBundle to the callback under the requested name; that bundle is null if loading
            // failed.
            AssetBundleCreateRequest bundleLoadRequest = AssetBundle.LoadFromFileAsync(path);
            yield return bundleLoadRequest;

            AssetBundle myLoadedAssetBundle = bundleLoadRequest.assetBundle;
            if (callBack != null) { callBack(bundleName, myLoadedAssetBundle); }
        }

        private void LoadBundleFromHttpServerAsyn(string bundleName, Action<string, AssetBundle> callBack)
        {
            Utility.UtilityStartCoroutine(this.GotoDownloadFromHttpServerAndSave(bundleName,callBack));
        }

        private IEnumerator GotoDownloadFromHttpServerAndSave(string bundleName, Action<string, AssetBundle> callBack)
        {
            if (!Directory.Exists(CODBuildConfig.sdcardBundlePath))
            {
                Directory.CreateDirectory(CODBuildConfig.sdcardBundlePath);
            }
            var saveToSdCardPath = Path.Combine(CODBuildConfig.sdcardBundlePath, bundleName);

            var wwwFilePath = Path.Combine(CODBuildConfig.bundleHttpServerPath, bundleName);
            CODAssetDebug.Log("从资源服务器加载资源，" + wwwFilePath);
            var www = new WWW(wwwFilePath);
            yield return www;

            AssetBundle assetBundle = null;
            if (!string.IsNullOrEmpty(www.error))
            {
                EDebug.LogError(www.error);
            }
            else
            {
                assetBundle = www.assetBundle;
                try
                {
                    File.WriteAllBytes(saveToSdCardPath, www.bytes);
                    CODAssetDebug.Log("保存 Split bundle 到 sdcard 成功！ " + saveToSdCardPath);
                }
                catch (Exception e)
                {
                    CODAssetDebug.LogError("保存 Split bundle 失败， " + saveToSdCardPath);
                    CODAssetDebug.LogError("Error: " + e.Message);
                }
            }
            if (callBack != null) { callBack(bundleName, assetBundle); }

            www.Dispose();
            www = null;
        }

    }
}
