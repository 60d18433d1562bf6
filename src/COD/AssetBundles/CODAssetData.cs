/*
 * Holds process-wide, lazily created asset tables. AssetText and SplitBundleText build their
 * object on first access and reuse it afterwards. PreLoad forces both, then loads every asset
 * named in the preload list once.
 */
namespace COD.AssetBundles
{
    using UnityEngine;

    public class CODAssetData
    {
        private static CODAssetText _assetText;

        private static CODSplitBundleTxt _splitBundleTxt;

        /// <summary>
        /// Set before loading, so the preload list is processed at most once, even if the text
        /// resource is missing.
        /// </summary>
        private static bool _preloadAssetsLoaded = false;

        public static void PreLoad()
        {
            LoadAssetTxt();
            LoadSplitBundleTxt();
            LoadPreloadAssets();
        }

        public static CODAssetText AssetText
        {
            get
            {
                LoadAssetTxt();
                return _assetText;
            }
        }

        private static void LoadAssetTxt()
        {
            if (_assetText == null)
            {
                _assetText = new CODAssetText();
                _assetText.LoadAssetText();
            }
        }

        public static CODSplitBundleTxt SplitBundleText
        {
            get
            {
                LoadSplitBundleTxt();
                return _splitBundleTxt;
            }
        }

        private static void LoadSplitBundleTxt()
        {
            if (_splitBundleTxt == null)
            {
                _splitBundleTxt = new CODSplitBundleTxt();
                _splitBundleTxt.LoadAndRead();
            }
        }

        /// <summary>
        /// 加载预加载资源列表， 里面包含了预加载的资源
        /// </summary>
        private static void LoadPreloadAssets()
        {
            if (!_preloadAssetsLoaded)
            {
                _preloadAssetsLoaded = true;
                TextAsset ta = Resources.Load<TextAsset>(CODBuildConfig.PreloadAssetName);
                if (ta != null)
                {
                    string txt = ta.text;
                    // Normalizes Windows line endings so that splitting on '\n' yields clean asset
                    // names.
                    txt = txt.Replace("\r\n", "\n");
                    string[] lines = txt.Split('\n');
                    foreach (string lineStr in lines)
                    {
                        if (!string.IsNullOrEmpty(lineStr))
                        {
                            // Each preload goes through CODAssetManager.Load, which caches the
                            // asset and raises its reference count. It stays cached until a
                            // matching Unload.
                            CODAssetManager.Load<Transform>(lineStr);
                        }
                    }
                    CODAssetDebug.Log(CODBuildConfig.PreloadAssetName + " loaded ");
                }
            }
        }
    }
}
