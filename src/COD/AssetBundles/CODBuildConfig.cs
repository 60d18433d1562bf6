using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace COD.AssetBundles
{
    public class CODBuildConfig
    {
        public static string ResourcesFolder = "/_Resources/";
        public static string DependenciesFolder = "/_Dependencies/";
        public static string ResourcesPath = Application.dataPath + "/CustomAssets/Resources/";

        public static string AssetTxtName = "asset.txt";
        public static string BundleTxtName = "bundle.txt";
        public static string SplitAssetTxtName = "split_asset.txt";
        public static string SplitBundleTxtName = "split_bundle.txt";

        public static string AssetTxtLoadName = "asset";
        public static string SplitBundleTxtLoadName = "split_bundle";
        public static string PreloadAssetName = "preload";

        public const string AnimatorPath = 			"Assets/CustomAssets/Arts/_Resources/Animator";
        public const string AudioPath = 			"Assets/CustomAssets/Arts/_Resources/Audio";
        public const string BattleUnitPath = 		"Assets/CustomAssets/Arts/_Resources/BattleUnit";
        public const string BuildingPrefabPath = 	"Assets/CustomAssets/Arts/_Resources/Buildings";
        public const string ChestsPath = 			"Assets/CustomAssets/Arts/_Resources/Chests";
        public const string DataPath = 				"Assets/CustomAssets/Arts/_Resources/Data";
        public const string DebugPath = 			"Assets/CustomAssets/Arts/_Resources/DebugMenu";
        public const string EffectPath = 			"Assets/CustomAssets/Arts/_Resources/Effect";
        public const string HeroPath = 				"Assets/CustomAssets/Arts/_Resources/Hero";
        public const string InnerCityPath = 		"Assets/CustomAssets/Arts/_Resources/InnerCity";
        public const string LogicPath = 			"Assets/CustomAssets/Arts/_Resources/Logic";
        public const string RoadPath = 				"Assets/CustomAssets/Arts/_Resources/Road";
        public const string UIPrefabPath = 			"Assets/CustomAssets/Arts/_Resources/UI";
        public const string UIAtlasPath = 			"Assets/CustomAssets/Arts/_Dependencies/UIAtlas";
        public const string WorldPath = 			"Assets/CustomAssets/Arts/_Resources/World";
        public const string TimelinePath = "Assets/CustomAssets/Arts/_Resources/Timeline"; 

        public static string outputStreamingBundlePath = Application.streamingAssetsPath + "/AssetBundles/";
        public static string DebugParam = "Debug";
        public static string ReleaseParam = "Release";

        public static string splitBundleTempPath = Application.dataPath + "/www/";

        public static string sdcardBundlePath = Application.persistentDataPath + "/AssetBundles/";
        public static string streamingAssetBundlePath = Application.streamingAssetsPath + "/AssetBundles/";
        public static string streamingAssetPath = Application.streamingAssetsPath;
        //资源服务器URL配置

        public static string bundleHttpServerPath
        {
            get
            {
                return Singleton<UnityNet>.Instance.GdsDownloadUrl() + bundlesRemotePath();
            }
        }

        private static string bundlesRemotePath()
        {
            bool isRelease = SystemGlobalSettings.IsRelease == true;
            var platform = string.Empty;
            #if UNITY_IOS
            platform = "ios";
            #else
            platform = "android";
            #endif
            var modeName = isRelease ? ReleaseParam : DebugParam;
            var suffix = "/AssetBundles/" + platform + "/" + modeName + "/";
            if (isRelease)
            {
                suffix += CurrentBundleVersion.version + "/";
            }
            else
            {
                suffix += CurrentBranchName.AssetBundleBranchName + "/";
            }
            return suffix;
        }
        public static string mainManifestFile = "AssetBundles";
    }
}
