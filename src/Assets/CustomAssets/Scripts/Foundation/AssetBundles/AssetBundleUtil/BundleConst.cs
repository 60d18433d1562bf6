/*
 * Gathers the folder paths, file names and separators used to download, build and load GDS data
 * and asset bundles. Most members are static fields built once from Application.dataPath or
 * Application.temporaryCachePath, when the class is first used. GdsLoadPath and
 * AssetBundleLoadPath are properties that rebuild their string on every read. Static initializers
 * run top to bottom, so GdsAssetPath copies GdsLocalPath at that moment and does not follow later
 * assignments to the writable GdsLocalPath. DownLoadGdsManager joins GdsZipLoadPath with GdsZip to
 * get the local zip file, and appends GdsName, ZipSuffix and JointFileNameAndMd5 to build its
 * download address.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.AssetBundles.AssetBundleUtil
{
    /// <summary>
    /// Every member is static, so all readers share one copy of each value. Assigning one of the
    /// writable members (the two flags, GdsLocalPath, DebugParam, ReleaseParam, ZipSuffix) changes
    /// it for the whole process.
    /// </summary>
    public class BundleConst
    {
        /// <summary>
        /// A process-wide switch that stays false until some caller assigns it.
        /// </summary>
        public static bool DownLoadGdsFlag;
        /// <summary>
        /// A separate process-wide switch, also false until assigned; it shares no state with
        /// DownLoadGdsFlag.
        /// </summary>
        public static bool DownLoadAssetBundleFlag;

        /// <summary>
        /// This is rebuilt on each read rather than cached, so it always uses the current
        /// Application.temporaryCachePath.
        /// </summary>
        public static string GdsLoadPath
        {
            // It ends with a slash, unlike GdsListLoadPath, which names the same cache folder
            // without one, so a file name can be appended here directly: "<cache>/Gds/" plus
            // "Gds.zip".
            get { return Application.temporaryCachePath + "/Gds/"; }
        }

        public static string AssetBundleLoadPath
        {
            // It names the same folder as LocalResourceListPath but adds a trailing slash, so file
            // names can be concatenated onto it directly.
            get { return Application.temporaryCachePath + "/ResourceUpdate/"; }
        }

        /// <summary>
        /// GDS资源储存位置
        /// </summary>
        public static string GdsLocalPath = Application.dataPath + @"/CustomAssets/Resources/Gds";
        /// <summary>
        /// GDS资源储存位置
        /// </summary>
        public static readonly string GdsAssetPath = GdsLocalPath + "/";

        /// <summary>
        /// data中资源位置
        /// </summary>
        public static readonly string DataAssetPath = Application.dataPath + @"/CustomAssets/Arts/BundleResource/Data";

        /// <summary>
        /// 所有资源文件对应的标识名
        /// </summary>
        public static readonly string CityAssetName = "City";

        /// <summary>
        /// ab包根目录
        /// </summary>
        public static readonly string BundleRootPath = "assets/customassets/arts/bundleresource/";

        /// <summary>
        /// 不用ab包打包，需要加载路径包含该前缀
        /// </summary>
        public static readonly string PrefabFolderNameEx = "prefabs_";

        /// <summary>
        /// ab包中prefab目录
        /// </summary>
        public static readonly string PrefabFolderName = "/Prefabs";

        /// <summary>
        /// It is lower-case and ends in a slash, so appending it to BundleRootPath gives
        /// "assets/customassets/arts/bundleresource/prefabs/". PrefabFolderName, by contrast,
        /// starts with a slash and is capitalised.
        /// </summary>
        public static readonly string PrefabSubName = "prefabs/";

        /// <summary>
        /// debug前缀
        /// </summary>
        public static string DebugParam = "Debug";

        /// <summary>
        /// release前缀
        /// </summary>
        public static string ReleaseParam = "Release";

        /// <summary>
        /// 资源目录文件名
        /// </summary>
        public static readonly string LocalResourceListPath =
            Application.temporaryCachePath + @"/ResourceUpdate";
        /// <summary>
        /// 资源目录文件名
        /// </summary>
        public const string LocalResourceListName = "LocalResourceList.txt";
        /// <summary>
        /// 服务器资源目录文件名
        /// </summary>
        public static readonly string ServerResourceListName = "RemoteResourceList.txt";
        /// <summary>
        /// AB包文件名对应bundle名的文件
        /// </summary>
        public static readonly string AssetWithBundleNameListPath = "AssetWithBundleNameList.txt";

        /// <summary>
        /// 资源包存储位置
        /// </summary>
        public static readonly string BundleResourcePath = Application.dataPath + @"/CustomAssets/Arts/BundleResource";

        #region 建筑相关

        /// <summary>
        /// 建筑Model目录路径
        /// </summary>
        public static readonly string BuildingModelPrefabPath =
            Application.dataPath + @"/CustomAssets/Arts/NewArtResource/CityHome/Building/Prefab";

        /// <summary>
        /// 建筑结构目录路径
        /// </summary>
        public static readonly string BuildingRootPrefabPath =
            Application.dataPath + @"/CustomAssets/BundleResource/City/BuildingRoot";

        #endregion

        /// <summary>
        /// AssetBundle打包输出目录
        /// </summary>
        public static readonly string BundleBuildPath = @"ResourceUpdate/Assetbundles/";

        /// <summary>
        /// Gds打包输出目录
        /// </summary>
        public static readonly string GdsBuildPath = @"ResourceUpdate/Gds";

        /// <summary>
        /// 资源更新目录
        /// </summary>
        public static readonly string ResourceUpdatePath = @"/ResourceUpdate";

        /// <summary>
        /// 2.0后的新路径
        /// </summary>
        public static readonly string BackgroundAudioPath =
            Application.dataPath + @"/CustomAssets/Resources/Audio/Background";

        /// <summary>
        /// UI音效
        /// </summary>
        public static readonly string UiSoundEffectAudioPath =
            Application.dataPath + @"/CustomAssets/Resources/Audio/Ui";

        /// <summary>
        /// 战斗音效
        /// </summary>
        public static readonly string BattleSoundEffectAudioPath =
            Application.dataPath + @"/CustomAssets/Resources/Audio/Battle";

        /// <summary>
        /// 公用音效
        /// </summary>
        public static readonly string AudiosSoundEffectAudioPath =
            Application.dataPath + @"/CustomAssets/Resources/Audios";



        /// <summary>
        /// 加载Progress场景
        /// </summary>
        public static readonly string LoadingScenePath = Application.dataPath + @"/CustomAssets/Scenes/LoadingScene.unity";

        /// <summary>
        /// 加载征途
        /// </summary>
        public static readonly string GuildScenePath = Application.dataPath + @"/CustomAssets/Arts/NewArtResource/citymap2/Resource/CityHomeTimeLine/Siege_city";

        /// <summary>
        /// 加载野城场景
        /// </summary>
        public static readonly string CityScenePath = Application.dataPath + @"/CustomAssets/BundleAssets/Scenes/NecessaryDownLoad/CityScene";

        /// <summary>
        /// 加载野城背景
        /// </summary>
        public static readonly string CityHomePath = Application.dataPath + @"/CustomAssets/Arts/NewArtResource/CityHome";

        /// <summary>
        /// 加载野城中道路prefabs
        /// </summary>
        public static readonly string CityHomRoadPrefabsPath = Application.dataPath + @"/CustomAssets/Resources/Prefabs/Road";

        /// <summary>
        /// 加载野城中建筑prefabs
        /// </summary>
        public static readonly string CityHomeBuildingPrefabsPath = Application.dataPath + @"/CustomAssets/Resources/Prefabs/Buildings";

        /// <summary>
        /// 加载野城中建筑prefabs
        /// </summary>
        public static readonly string CityHomInnerCityPrefabsPath = Application.dataPath + @"/CustomAssets/Resources/Prefabs/InnerCity";

        /// <summary>
        /// 加载野世界场景
        /// </summary>
        public static readonly string WorldScenePath = Application.dataPath + @"/CustomAssets/BundleAssets/Scenes/NecessaryDownLoad/WorldMapScene";

        /// <summary>
        /// 加载野世界地图
        /// </summary>
        public static readonly string WorldMapPath = Application.dataPath + @"/CustomAssets/Arts/NewArtResource/WorldMap";

        /// <summary>
        /// 加载野世界中prefabs
        /// </summary>
        public static readonly string WorldPrefabsPath = Application.dataPath + @"/CustomAssets/Resources/Prefabs/World";

        /// <summary>
        /// 加载武器展示
        /// </summary>
        public static readonly string WeaponPath = Application.dataPath + @"/CustomAssets/Arts/NewArtResource/Show/Weapon";

        /// <summary>
        /// 加载武器展示prefabs
        /// </summary>
        public static readonly string WeaponPrefabsPath = Application.dataPath + @"/CustomAssets/Resources/Prefabs/Show";

        /// <summary>
        /// 加载野图pvp场景
        /// </summary>
        public static readonly string PVPScenePath = Application.dataPath + @"/CustomAssets/Arts/Scenes/PVPScene";

        /// <summary>
        /// 加载野pvp地图prefabs
        /// </summary>
        public static readonly string PvpPrefabsPath = Application.dataPath + @"/CustomAssets/Resources/Prefabs/Pvp";

        /// <summary>
        /// Gds存储地址
        /// </summary>
        public static readonly string GdsZipLoadPath = Application.temporaryCachePath + @"/Gds/GdsZip";

        /// <summary>
        /// GdsList存储地址
        /// </summary>
        public static readonly string GdsListLoadPath = Application.temporaryCachePath + @"/Gds";

        /// <summary>
        /// Gds文件名
        /// </summary>
        public static readonly string GdsZip = "Gds.zip";

        /// <summary>
        /// GdsList文件名
        /// </summary>
        public static readonly string GdsName = "Gds";

        /// <summary>
        /// It goes between a file name and its MD5 in download addresses. DownLoadGdsManager
        /// requests "Gds.zip__MD5__" followed by the server MD5 under its remote folder, so each
        /// MD5 value gives a distinct address.
        /// </summary>
        public static readonly string JointFileNameAndMd5 = "__MD5__";

        /// <summary>
        /// A separator that ends in a newline character, so any text appended after it starts on a
        /// fresh line.
        /// </summary>
        public static readonly string JointResourceListAndBundleNameList = "______BundleName______\n";

        /// <summary>
        /// zip文件的后缀名
        /// </summary>
        public static string ZipSuffix = @".zip";
    }
}
