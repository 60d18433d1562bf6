using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.AssetBundles.AssetBundleUtil;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.BlackMarket;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.March;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.World;
using CustomAssets.Scripts.Foundation.CODAssetBundles;
using Facebook.Unity;
using UnityEngine;
using COD.AssetBundles;
using Debug = UnityEngine.Debug;
using AssetBundleUtil = Assets.CustomAssets.Scripts.Foundation.AssetBundles.AssetBundleUtil;
using NativeCaller = Assets.CustomAssets.Scripts.Foundation.NativeCaller;

namespace Assets.CustomAssets.Scripts.Model
{
    public class GameMain : Singleton<GameMain>
    {
        public static bool FinishSplashScene;
        public static bool EnterStartScene;
        public static bool EnterCampaign;
        public static bool EnterMovie;
        public static bool EnterBattle;
        private Coroutine _delayInitDataGameCoroutine;

        private void Awake()
        {
            //主要记录从client打开app的时间点
            CommonUtils.AddBILog("NetServer", "ActionType:CODLoadingStart", true);
            if (FB.IsInitialized)
            {
                FB.ActivateApp();
            }
            else
            {
                //Handle FB.Init
                FB.Init(() => { FB.ActivateApp(); });
            }

            EDebug.Log("GameMain Awake: GetBILogId");
            NativeCaller.CallJavaMethod.Call("GetBILogId");
        }

        void OnApplicationPause(bool pauseStatus)
        {
            if (!pauseStatus)
            {
                if (FB.IsInitialized)
                {
                    FB.ActivateApp();
                }
                else
                {
                    //Handle FB.Init
                    FB.Init(() => { FB.ActivateApp(); });
                }
            }
        }

        protected void Start()
        {
            CommonUtils.AddBILog("NetServer", "ActionType:AppLaunch", true);
            PlayerNetManager.RegisterEvents();
            MailManager.RegisterPushMailInfo();
            MarchManager.RegisterEvents();
            WorldManager.RegisterEvents();
        }

        protected void OnEnable()
        {
            Transporter.FabricLog += FabricLog;
            GdsManager.Instance.ReadFileDataFunc = ReadDataConfig;
            EventHelper.InitAllOnStartGameEvent += InitAllStartGame;
        }

        protected override void OnDisable()
        {
            Transporter.FabricLog -= FabricLog;
            EventHelper.InitAllOnStartGameEvent -= InitAllStartGame;
        }

        private void InitAllStartGame()
        {
            if (_delayInitDataGameCoroutine != null)
            {
                StopCoroutine(_delayInitDataGameCoroutine);
            }

            _delayInitDataGameCoroutine = StartCoroutine(DelayGenerateData());
            PlayerNetManager.GetBlockFriendList();
            WorldMapHelper.InitBlackTile();
        }

        protected void Update()
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                return;
            }

            if (GdsManager.Instance.LoadGdsFinish)
            {
                NoObjSingleton<MarchManager>.Instance.Update();
                NoObjSingleton<BlackMarketManager>.Instance.Update();
            }

            if (Utility.ServerTimeReady)
            {
                PlayerState.UpdateState(PlayerModel.PlayerData, null, Utility.GetServerTime());
            }
        }

        private void FabricLog(string type, string msg, string stackTrace)
        {
            #if !UNITY_EDITOR
            Fabric.Crashlytics.Crashlytics.RecordCustomException(type, msg, stackTrace);
            #endif
        }

        internal static byte[] ReadDataConfig(string fileName)
        {
            var fileFullPath =
                $"{AssetBundleUtil.BundleConst.GdsLoadPath}{fileName}.bytes";
            if (!File.Exists(fileFullPath))
            {
                return Resources.Load<TextAsset>("Gds/" + fileName).bytes;
            }

            try
            {
                var stream = File.ReadAllBytes(fileFullPath);
                return stream;
            }
            catch (Exception e)
            {
                var errorMsg = "Read Config name:" + fileName + " Error!";
                EDebug.LogError(errorMsg + "\n" + e);
                FunUtil.SafePostEvent(EventHelper.GdsReadErrorAction, errorMsg);
            }

            return new byte[0];
        }

        public static string Platform => CommonUtils.Platform();

        //重置游戏
        public static void RestartGame()
        {
            //重置流水号
            CommonUtils.ResetBILogId();
            NetHelper.NetHelper.NeedResetPlayerData = true;
            EnterStartScene = false;
            EnterCampaign = false;
            EnterMovie = false;
            EnterBattle = false;
            PlayerModel.PlayerData.IsInitWorld = false;
            PlayerModel.PlayerData.LoadingCompleteFlag = false;
            PlayerModel.PlayerData.GuideData = null;
            MailManager.ClearAllLocalMails();
            Singleton<WorldManager>.Instance.ViewportData().ClearAllPoint();
            FunUtil.SafePostEvent(EventHelper.OnRestartGame);
            LoadingItemBase.OnRestartGame();

            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.LoadingSceneEnter);

            Utility.SafePostEvent(EventHelper.RecoverCityCameraAction);
            EDebug.Log("RestartGame > UnloadCityScene");
            Resources.UnloadUnusedAssets();
            GC.Collect();
        }

        private IEnumerator DelayGenerateData()
        {
            yield return new WaitForSeconds(2);

            NoObjSingleton<MailManager>.Instance.LoadLocalMails();
            AddPreLoadList();
            Singleton<CODAssetPreloader>.Instance.StartPreLoad(LoadSycPrefab);
        }

        private IEnumerator LoadSycPrefab(string loadPrebName)
        {
            var _isLoadingName = true;
            do
            {
                CODAssetManager.LoadAsync<GameObject>(loadPrebName, prefObj => { _isLoadingName = false;});
                yield return null;
            } while (_isLoadingName);
        }

        void AddPreLoadList()
        {
            var preLoadlist = new List<string>();
            //建造菜单
            preLoadlist.Add("BuildingMenu");
            //阵容配置界面（进攻部队选择界面）
            preLoadlist.Add("PvpFormationView");
            //战斗信息行军界面？（进中下的小按钮）
            preLoadlist.Add("PvpHudView");
            //资源借取界面
            preLoadlist.Add("ResourceLoadingView");
            //统帅界面
            preLoadlist.Add("CommanderView");


            //怪物名字
            preLoadlist.Add("MonsterName");
            preLoadlist.Add("BuildingName");
            preLoadlist.Add("WorldBossBuildingName");
            //野地
            preLoadlist.Add("World_default_model");
            //主城
            for (var i = 1; i < 6; i++)
            {
                preLoadlist.Add(string.Format("wmp_bld_TheMainCityLv0{0}_pre" ,i));
            }

            //怪物模型
            for (var i = 1; i < 7; i++)
            {
                preLoadlist.Add(string.Format("wmp_chr_Enemy0{0}" , i));
            }

            preLoadlist.Add("headquater");
            preLoadlist.Add("Model_Can_1");
            preLoadlist.Add("Model_Oil_1");
            preLoadlist.Add("Model_Steel_1");
            preLoadlist.Add("Model_Tombarthite_1");
            //世界boss
            preLoadlist.Add("wmp_chr_boss01_pre");
            preLoadlist.Add("wmp_chr_boss02_pre");
            
            Singleton<CODAssetPreloader>.Instance.WaitForLoadAssetNameList.AddRange(preLoadlist);
        }
    }
}
