/*
 * Loads assets by name through a reference-counted cache. Load and LoadAsync lowercase the name
 * and return a cached object when one with a live Asset exists. Otherwise they look up the asset's
 * bundle in CODAssetData.AssetText, fetch the object through CODBundleManager and store it. Each
 * successful load raises Ref by one. ReturnType converts the stored object to the requested type.
 * Unload lowers Ref and removes the entry when it reaches zero.
 */
namespace COD.AssetBundles
{
    using System;
    using System.Collections.Generic;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using UnityEngine;

    /// <summary>
    /// 资源加载器
    /// </summary>
    public class CODAssetLoader
    {
        /// <summary>
        /// Keys are lowercased asset names. An entry whose Asset has been destroyed is treated as
        /// absent by GetAssetInfoFromCache.
        /// </summary>
        private Dictionary<string, CODAssetObject> _objectCache = new Dictionary<string, CODAssetObject>();

        public int AssetCount
        {
            get
            {
                // Counts every entry, including entries whose Asset has been destroyed but whose
                // key has not been removed.
                return _objectCache.Values.Count;
            }
        }

        /// <summary>
        /// 获取、加载资源，并返回
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="assetName"></param>
        /// <returns></returns>
        public T Load<T>(string assetName) where T : UnityEngine.Object
        {
            CODAssetDebug.Log("CODAssetLoader -------------------------- Begin， 同步，开始加载资源，" + assetName);
            if (string.IsNullOrEmpty(assetName))
            {
                return null;
            }
            // Lowercasing makes lookups case-insensitive. Unload lowercases too, so the keys
            // match.
            assetName = assetName.ToLower();
            // 先查缓存。以前加载过这个资源吗？
            CODAssetObject assetInfo = GetAssetInfoFromCache(assetName);
            if (assetInfo == null)
            {
                // 发现缓存里没有这个资源，只能走真正加载流程
                CODAssetDebug.Log("同步加载资源，发现缓存里没有这个资源，走加载流程, assetName " + assetName);
                // Returns null when the name is not in the asset list or the bundle yields
                // nothing. In that case nothing is cached and null is returned.
                assetInfo = GetObject<T>(assetName);
                if (assetInfo != null)
                {
                    // GetAssetInfoFromCache also returns null for an entry whose Asset was
                    // destroyed. Such a stale key still exists and is overwritten here.
                    _objectCache[assetName] = assetInfo;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                CODAssetDebug.Log("同步加载资源，缓存里读取资源, " + assetName);
            }
            // A freshly created object starts with Ref 0 and reaches 1 here, so each Load is
            // expected to be paired with one Unload.
            if (assetInfo != null && assetInfo.Asset != null)
            {
                assetInfo.Ref ++;
            }
            CODAssetDebug.Log("CODAssetLoader -------------------------- End， 同步，加载资源成功，" + assetName);
            return ReturnType<T>(assetInfo.Asset);
        }
        
        /// <summary>
        /// Returns null both for an unknown name and for an entry whose Asset is null or destroyed;
        /// Unity's == treats destroyed objects as null.
        /// </summary>
        private CODAssetObject GetAssetInfoFromCache(string assetName)
        {
            CODAssetObject assetInfoFromCache;
            if (!_objectCache.TryGetValue(assetName, out assetInfoFromCache))
            {
                return null;
            }
            if (assetInfoFromCache == null || assetInfoFromCache.Asset == null)
            {
                return null;
            }
            return assetInfoFromCache;
        }

        /// <summary>
        /// 异步加载的方式。获取、加载资源，并返回
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="assetName"></param>
        /// <param name="callback"></param>
        public void LoadAsync<T>(string assetName, Action<T> callback, Action failCallback = null) where T : UnityEngine.Object
        {

            CODAssetDebug.Log("CODAssetLoader >>>>>>>>>>>>>>>>>>>>>>> Begin， 异步，开始加载资源，" + assetName);
            // For an empty name the callback receives null at once, and failCallback is not
            // called.
            if (string.IsNullOrEmpty(assetName))
            {
                if (callback != null)
                {
                    callback(null);
                }
                return;
            }
            assetName = assetName.ToLower();

            // 先查缓存。以前加载过这个资源吗？
            CODAssetObject assetInfo = GetAssetInfoFromCache(assetName);
            if (assetInfo == null)
            {
                // 发现缓存里没有这个资源，只能走真正加载流程
                CODAssetDebug.Log("异步加载资源，发现缓存里没有这个资源，走加载流程, assetName " + assetName);
                // The callback is never invoked if the bundle yields no asset or the name is not
                // in the asset list; failCallback is invoked instead.
                this.GetObjectAsyn<T>(assetName, delegate (CODAssetObject infoFromAsyn)
                {
                    if (infoFromAsyn != null && infoFromAsyn.Asset != null)
                    {
                        CODAssetObject assetInfoFromCache = null;
                        // Another load of the same name may have filled the cache while this
                        // request was pending. The existing entry is then reused and counted, and
                        // the object just loaded is not stored, so each name keeps one entry.
                        if (GetAssetInfoFromCache(assetName) != null)
                        {
                            assetInfoFromCache = _objectCache[assetName];
                        }
                        else
                        {
                            assetInfoFromCache = infoFromAsyn;
                            _objectCache[assetName] = infoFromAsyn;
                        }
                        assetInfoFromCache.Ref++;
                        if (callback != null)
                        {
                            callback(ReturnType<T>(assetInfoFromCache.Asset));
                        }
                    }
                    else if (failCallback != null)
                    {
                        failCallback();
                    }
                });
            }
            else
            {
                // 发现缓存里有这个资源，直接取
                if (assetInfo != null && assetInfo.Asset != null)
                {
                    // Cache hits invoke the callback synchronously, before LoadAsync returns.
                    // Cache misses call back whenever CODBundleManager finishes.
                    assetInfo.Ref++;
                }
                if (callback != null)
                {
                    callback(ReturnType<T>(assetInfo.Asset));
                }
            }
        }

        /// <summary>
        /// 获取资源的真正步骤
        /// 1. 先看 asset.txt 中有没有这个资源， 没有直接返回
        /// 2. 根据txt中提供的信息， 直接去bundle中去拿这个资源
        /// </summary>
        private CODAssetObject GetObject<T>(string assetName) where T : UnityEngine.Object
        {
            // 根据AssetMap中的信息，找到资源
            CODAssetInfo assetMapInfo = CODAssetData.AssetText.GetAssetMapInfo(assetName);
            if (assetMapInfo == null)
            {
                CODAssetDebug.LogError("找不到资源," + assetName);
                return null;
            }
            UnityEngine.Object obj = null;
            string bundleName = assetMapInfo.bundleName;
            obj = LoadObjectFromBundle<T>(assetName, bundleName);
            if (obj != null)
            {
                // The new object starts with Ref 0. Load and LoadAsync raise it after caching.
                return new CODAssetObject() { Asset = obj };
            }
            return null;
        }

        /// <summary>
        ///  获取资源的真正步骤， 异步方式
        /// 1. 先看 asset.txt 中有没有这个资源， 没有直接返回
        /// 2. 根据txt中提供的信息， 直接去bundle中去拿这个资源
        /// </summary>
        private void GetObjectAsyn<T>(string assetName, Action<CODAssetObject> callBack) where T : UnityEngine.Object
        {
            // 根据AssetMap中的信息，找到资源
            CODAssetInfo assetMapInfo = CODAssetData.AssetText.GetAssetMapInfo(assetName);
            if (assetMapInfo == null)
            {
                CODAssetDebug.LogError("asset.txt 找不到资源," + assetName);
                if (callBack != null)
                {
                    callBack(null);
                }
                return;
            }
            string bundleName = assetMapInfo.bundleName;
            LoadObjectFromBundleAsyn<T>(assetName, bundleName, delegate (UnityEngine.Object objFromBundle)
            {
                // A wrapper is created even when the bundle returns null. The caller in LoadAsync
                // checks Asset and reports failure in that case.
                CODAssetObject newInfo = new CODAssetObject();
                newInfo.Asset = objFromBundle;

                if (callBack != null)
                {
                    callBack(newInfo);
                }
            });
        }

        /// <summary>
        /// bundle 加载资源的接口，
        /// 请求 sprite 时，从 GameObject 的 SpriteRenderer 中取出 sprite
        /// </summary>
        private UnityEngine.Object LoadObjectFromBundle<T>(string assetName, string bundleName)
        {
            UnityEngine.Object assetData = CODBundleManager.Load(assetName, bundleName);

            // Sprites are fetched as GameObjects. If the object has a SpriteRenderer, its sprite
            // is returned instead; otherwise the original object is passed on unchanged.
            if (typeof(T) == typeof(UnityEngine.Sprite))
            {
                GameObject go = assetData as GameObject;
                SpriteRenderer sprite = go != null ? go.GetComponent<SpriteRenderer>() : null;
                if (sprite != null)
                {
                    assetData = sprite.sprite;
                }
            }
            return assetData;
        }

        /// <summary>
        /// bundle 加载资源， 异步的方式
        /// 请求 sprite 时，从 GameObject 的 SpriteRenderer 中取出 sprite
        /// </summary>
        private void LoadObjectFromBundleAsyn<T>(string assetName, string bundleName, Action<UnityEngine.Object> callBack)
        {
            CODBundleManager.LoadAsyn(assetName, bundleName, delegate (UnityEngine.Object obj)
            {
                if (typeof(T) == typeof(UnityEngine.Sprite))
                {
                    GameObject go = obj as GameObject;
                    if (go != null && go.GetComponent<SpriteRenderer>() != null)
                    {
                        obj = go.GetComponent<SpriteRenderer>().sprite;
                    }
                }
                if (callBack != null)
                {
                    callBack(obj);
                }
            });
        }

        /// <summary>
        /// 拿到资源， 转化指定类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="asset"></param>
        /// <returns></returns>
        private T ReturnType<T>(UnityEngine.Object asset) where T : UnityEngine.Object
        {
            // Checks in order: Transform to GameObject, GameObject to Transform, direct type
            // match, then component lookup on a GameObject. Example: a GameObject asset requested
            // as SpriteRenderer returns GetComponent<SpriteRenderer>(). Requested as Sprite, it
            // returns null, because Sprite is not a Component.
            if (asset == null)
            {
                return null;
            }
            System.Type type = typeof(T);
            if (asset is Transform && type == typeof(GameObject))
            {
                Transform t = asset as Transform;
                return t.gameObject as T;
            }
            else if (asset is GameObject && type == typeof(Transform))
            {
                GameObject t = asset as GameObject;
                return t.transform as T;
            }
            else if (type.IsInstanceOfType(asset))
            {
                return asset as T;
            }
            else if (asset is GameObject)
            {
                GameObject go = (GameObject)asset;
                if (type.IsSubclassOf(typeof(Component)))
                {
                    return go.GetComponent(type) as T;
                }
            }
            return null;
        }

        /// <summary>
        /// 卸载真正的资源
        /// </summary>
        /// <param name="assetName"></param>
        public void Unload(string assetName)
        {
            assetName = assetName.ToLower();

            // 去缓存里看看， 真正卸载的资源，是那些引用计数为0的资源
            CODAssetObject assetInfo;

            // Names not in the cache are ignored, so an Unload without a matching load has no
            // effect.
            if (_objectCache.TryGetValue(assetName, out assetInfo))
            {
                assetInfo.Ref--;
                EDebug.Log(assetName + "引用计数" + assetInfo.Ref);
                // Entries are removed once Ref drops to 0 or below, so an extra Unload also
                // removes the entry.
                if (assetInfo.Ref <= 0)
                {
                    EDebug.Log("卸载资源" + assetName);
                    _objectCache.Remove(assetName);
                    // GameObjects, Components and AssetBundles are skipped because
                    // Resources.UnloadAsset does not accept them. Dropping the reference is all
                    // that happens to those.
                    if (!typeof(GameObject).IsInstanceOfType(assetInfo.Asset) && !typeof(Component).IsInstanceOfType(assetInfo.Asset) && !typeof(AssetBundle).IsInstanceOfType(assetInfo.Asset))
                    {
                        Resources.UnloadAsset(assetInfo.Asset);
                    }
                    assetInfo.Asset = null;
                    assetInfo = null;
                }
            }
        }
    }
}
