/*
 * Static helpers that screens call to open popups, switch scenes and cameras, and start battle
 * replays. Most methods either fill a parameter object and open a window through CODWindowManager,
 * or send a PomeloClient request whose callback stores the parsed battle data on the WorldMapData
 * singleton before loading the battle scene. The exit paths (ExitBattleScene, PvpSceneBack)
 * reverse this: they restore the home UI, choose the city or world map scene from
 * SceneLoadManager.LastSceneName, and show cached push popups. ShowCityRoot is shared by both
 * directions to hide or show the city while another scene is active.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.PushPopup;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using CommanderModelView = Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView;
using MarchSpeedupModelView = Assets.CustomAssets.Scripts.ModelView.Ui.MarchSpeedupModelView;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View
{
    /// <summary>
    /// Stateless apart from the static _commanderUpgradeFlag, so every method can be called from
    /// any view without an instance.
    /// </summary>
    public   class CommonViewUtil
    {
        public static ThreeModelToUI CreateModelToUI(RawImage displayImg, Transform content = null, string modelName = "", bool dontSetNativeSize = false)
        {
            // A parentless image has no default container, so the method returns null and the
            // caller gets no model.
            if (displayImg.transform.parent == null)
                return null;
            // When no container is passed, the model is placed beside the display image under the
            // same parent.
            if (content == null)
                content = displayImg.transform.parent;
            
             
            var result = CODAssetManager.Load<ThreeModelToUI>("ThreeModelToUI");
            // Passing false for worldPositionStays keeps the prefab's local position, rotation and
            // scale relative to content rather than its world placement.
            var model = UnityEngine.GameObject.Instantiate(result,content,false);
            // Links the new model's camera to the RawImage so the model renders into it; modelName
            // and dontSetNativeSize are forwarded unchanged.
            model.InitDisplayCamera(displayImg,modelName,dontSetNativeSize);
            return model;
        }
        /// <summary>
        /// 跳转到世界地图的某点
        /// </summary>
        /// <param name="targetPoint">目的坐标</param>
        public static void GotoWorldPoint(TileCoordinate targetPoint)
        {
            // If the world map is already loaded, the camera is moved at once by posting
            // QuickGotoTile with both the world position and the tile.
            if(Assets.CustomAssets.Scripts.Foundation.Common.Singleton<Assets.CustomAssets.Scripts.Foundation.Utils.SceneLoadManager>.Instance.CurrentSceneName == "WorldMapScene")
            {
                Vector3 toPos = Assets.CustomAssets.Scripts.Model.World.WorldMapHelper.GetPositionByCoord(targetPoint);
                Assets.CustomAssets.Scripts.Foundation.Common.Utility.SafePostEvent<UnityEngine.Vector3, Com.Albetro.Cod.Protocol.TileCoordinate>(WorldMapView.QuickGotoTile, toPos, targetPoint); 
            }
            else
            {
                // Outside the world map, the presence of the world scene camera decides whether
                // the move can happen now or must be stored for later.
                Camera worldSceneCamera = Singleton<WinEventManager>.Instance.GetWorldSceneCamera();
                // This event is posted before the camera check, so listeners run whether or not
                // the move happens immediately.
                FunUtil.SafePostEvent(WorldMapData.LoadSceneCompleteEventCommon);
                if (worldSceneCamera == null)
                {
                    // With no world camera, nothing can be moved yet, so the target is recorded on
                    // WorldMapData (flag plus tile) rather than posted as an event.
                    Assets.CustomAssets.Scripts.Foundation.Common.NoObjSingleton<Assets.CustomAssets.Scripts.Model.World.WorldMapData>.Instance.IsMoveToPoint = true;
                    Assets.CustomAssets.Scripts.Foundation.Common.NoObjSingleton<Assets.CustomAssets.Scripts.Model.World.WorldMapData>.Instance.MoveToPoint = targetPoint;
                }
                else
                {
                    Vector3 toPos = Assets.CustomAssets.Scripts.Model.World.WorldMapHelper.GetPositionByCoord(targetPoint);
                    Assets.CustomAssets.Scripts.Foundation.Common.Utility.SafePostEvent<UnityEngine.Vector3, Com.Albetro.Cod.Protocol.TileCoordinate>(WorldMapView.QuickGotoTile, toPos, targetPoint);
                }
            }
            
        } 

        /// <summary>
        /// Opens the march speed-up popup for a march; a null march is ignored.
        /// </summary>
        public static void MarchQueueSpeedUp(MarchInfo march)
        {
            if (march == null)
                return;
            // Only march-type speed-up items are counted; with zero items a notice is shown, and
            // execution then continues, so the speed-up window is still opened after it.
            if (PlayerModel.PlayerData.GetItemBySpeedType(SpeedItemType.March).Count <= 0)   //检查加速道具数量是否足够
            {
                MessageBoxInfo boxInfo = new MessageBoxInfo();
                boxInfo.Contents = LangUtil.GetString("UI_Message_Text_Nospeedup");
                boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                Singleton<MessageBoxManager>.Instance.Show(boxInfo);
            }
            MarchSpeedupModelView.MarchSpeedParam param = new MarchSpeedupModelView.MarchSpeedParam();
            param.ViewType = MarchSpeedupModelView.MarchViewType.SpeedUp;
            param.CurrentTime = 0;
            // The remaining time is cast to int before dividing by 1000, so milliseconds become
            // whole seconds truncated toward zero; e.g. EndTime minus server time of 90500 gives
            // 90.
            param.TotalTime = (int)(march.EndTime - Utility.GetServerTime()) / 1000;
            param.March = march;
            param.Speedtype = SpeedItemType.March;
            CODWindowManager.Instance.Open(UiViewEnum.MarchSpeedupView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        //撤回队列
        public static void MarchQueueRecall(MarchInfo march)
        {
            if (march == null)
                return;

            // Reuses the speed-up window in recall mode; unlike the speed-up path, it does no
            // item-count check, and the item behaviour is set to MarchRecallItem in place of a
            // speed type.
            MarchSpeedupModelView.MarchSpeedParam param = new MarchSpeedupModelView.MarchSpeedParam();
            param.ViewType = MarchSpeedupModelView.MarchViewType.MarchRecall;
            param.CurrentTime = 0;
            // Same millisecond-to-second conversion as the speed-up path, so both modes show a
            // countdown on the same scale.
            param.TotalTime = (int)(march.EndTime - Utility.GetServerTime()) / 1000;
            param.March = march;
            param.UseItemBehavior = ItemBehavior.MarchRecallItem;
            CODWindowManager.Instance.Open(UiViewEnum.MarchSpeedupView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Picks the dim level for a popup background from the number of open popups.
        /// </summary>
        public static void SetBgColor(Image bg)
        {
            // With more than one popup open the alpha is 200/255 (about 0.78), otherwise 240/255
            // (about 0.94), so a stacked popup darkens the screen less than the first one.
            if (CODWindowManager.Instance.GetPopupCount() > 1)
                bg.color = new UnityEngine.Color(0,0,0, 200.0f / 255);
            else
                bg.color = new UnityEngine.Color(0,0,0,240.0f / 255);
        }
        /// <summary>
        /// 检测体力是否足够日常活动使用，不够提示购买
        /// </summary>
        public static bool CheckEnoughCampaignPoint(int num,bool buy = false){
            // Despite its name, this value is true only on the early return below, so the method
            // returns true only when the player already has at least num points.
            bool needBuy = true;

            //体力够
            if (PlayerModel.PlayerData.CampaignPoint >= num)
                return needBuy;


            // Without buy, a shortfall just returns false with no message; e.g. 5 points against
            // num 6 returns false silently.
            if(buy){
                // Setting row 1 supplies both the daily purchase cap and the number of points each
                // purchase grants.
                var gdsSetting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
                int totalCount = gdsSetting.MaxCountBuyCompaignStamina;
                // 购买超过上限
                if(PlayerModel.PlayerData.GetPlayerInfo().CampaignPointBuyNum >= totalCount){
                    MessageBoxInfo boxParam = new MessageBoxInfo();
                    boxParam.Contents = LangUtil.GetString("UI_Campaign_Text_Times_Stamina");
                    boxParam.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    Singleton<MessageBoxManager>.Instance.Show(boxParam);
                    return false;
                }

                // The next purchase number is the key into the campaign point price table, so each
                // successive purchase can have its own coin cost; e.g. after 2 purchases, row 3 is
                // looked up.
                int buyNum = PlayerModel.PlayerData.GetPlayerInfo().CampaignPointBuyNum + 1;

                int value = gdsSetting.CompaignStaminaValue;
                UFramework.CampaignPoint buyCP = GdsManager.Instance.GetGds<GdsCampaignPoint>().GetItemById(buyNum);
                // If the table has no row for that purchase number, no dialog is shown and the
                // method still returns false.
                if (buyCP != null)
                {
                    MessageBoxInfo boxInfo = new MessageBoxInfo();
                    boxInfo.Contents = LangUtil.GetString("UI_Campain_Cost_Text_Stamina", new string[] { buyCP.CoinCost.ToString(), value.ToString() });
                    boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    boxInfo.ConfirnAction = new System.Action(()=>{
                        // The coin balance is checked when the player confirms, not when the
                        // dialog opens, so a balance change in between is taken into account.
                        if (PlayerModel.PlayerData.CODPoint >= buyCP.CoinCost)
                            PlayerNetManager.BuyCampaignPoint();
                        else
                            Singleton<MessageBoxManager>.Instance.ShowFloatTip("UI_Warning_Text_ShortofHC");
                    });
                    Singleton<MessageBoxManager>.Instance.Show(boxInfo);
                }
            }

            // Every shortfall ends here with false, even when a purchase dialog was shown; a
            // successful purchase does not change this return value.
            return false;
        }
        /// <summary>
        /// 关卡随机掉落展示
        /// </summary>
        public static void DropShowReward(int dropShowId)
        {
            GetRewardParam param = new GetRewardParam();
            param.DropId = dropShowId;
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
        /// <summary>
        /// Overload that passes an explicit reward list instead of a drop id.
        /// </summary>
        public static void DropShowReward(RepeatedField<RewardInfo> rewards)
        {
            GetRewardParam param = new GetRewardParam();
            param.Rewards = rewards;
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        public static void ShowCommanderUpgrade(RepeatedField<CommanderUpgradeInfo> commanderUpgradeInfos)
        {
            // The protobuf field is copied into a new List, so later changes to the incoming field
            // do not alter what the popup shows.
            Utility.UtilityStartCoroutine(CoroutineShowCommanderUpgrade(new CommanderModelView.CommanderUpgradeRewardParam
            {
                CommanderUpgradeInfos=new List<CommanderUpgradeInfo>(commanderUpgradeInfos)
            }));
        }
        /// <summary>
        /// Records that a coroutine had to wait for a formation scene to close, so it adds a
        /// one-second delay before opening the upgrade view; it is static and shared by every
        /// running coroutine.
        /// </summary>
        static bool _commanderUpgradeFlag=false;
        public static IEnumerator CoroutineShowCommanderUpgrade(CommanderModelView.CommanderUpgradeRewardParam rewardParam)
        {
            // Polls once per frame while any of the three formation scenes is loaded, so the
            // upgrade view never opens on top of formation.
            while (Singleton<SceneLoadManager>.Instance.IsInScene("FormationScene")
                || Singleton<SceneLoadManager>.Instance.IsInScene("FormationScene1")
                || Singleton<SceneLoadManager>.Instance.IsInScene("FormationScene2"))
            {
                _commanderUpgradeFlag=true;//为了在编队界面拿最新的值而适配的坏代码。
                yield return null;
            }
            // The delay applies only if a wait happened; opening outside formation scenes is
            // immediate.
            if(_commanderUpgradeFlag)//为了在编队界面拿最新的值而适配的坏代码。
            {
                // Cleared before the delay, so if two coroutines are waiting, the first to finish
                // clears it and the second opens without the extra second.
                _commanderUpgradeFlag=false;
                yield return new WaitForSeconds(1);
            } 
            // Opened on the Tip layer, the same layer as the item tip view.
            CODWindowManager.Instance.Open(UiViewEnum.CommanderUpgradeView, rewardParam, WindowLayer.Tip, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Any one of item, reward or gift is enough to open the tip view; all three null returns
        /// without opening anything.
        /// </summary>
        public static void ShowItemTipsView(Item item, RewardInfo reward = null, PBAllianceGiftCommon gift = null)
        {
            if (item == null && reward == null && gift == null)
                return;

            ItemCommonTipDataParam param = new ItemCommonTipDataParam();
            param.reward = reward;
            param.item = item;
            param.giftCommon = gift;
            CODWindowManager.Instance.Open(UiViewEnum.ItemCommonTipView, param, WindowLayer.Tip, WindowAni.DefaultOpen, true);
        }

        public static void CloseItemTipsView()
        {
            CODWindowManager.Instance.CloseWindow(UiViewEnum.ItemCommonTipView);
        }

        //指挥官界面
        public static void OpenCommanderView(long playerId)
        {
            // The local player's own id opens the commander screen directly from local data; any
            // other id needs a server round trip.
            if (playerId == PlayerModel.PlayerData.Id)
            {
                CODWindowManager.Instance.Open(UiViewEnum.CommanderView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
            }
            else
            {
                ReqPlayerPanelData req = new ReqPlayerPanelData();
                req.PlayerId = playerId;
                // The reply arrives later in BackMsg, so nothing opens until the server answers.
                NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqPlayerPanelData, req, BackMsg);
            }
        }

        /// <summary>
        /// Parses the player panel response and opens the panel only when it carries a non-empty
        /// nickname; otherwise it only logs.
        /// </summary>
        static void BackMsg(byte[] data)
        {
            ResPlayerPanelData res = ResPlayerPanelData.Parser.ParseFrom(data);
            if (res != null && !string.IsNullOrEmpty(res.NickName))
                CODWindowManager.Instance.Open(UiViewEnum.PlayerPanelView, res, WindowLayer.Window, WindowAni.DefaultOpen, true);
            else
                EDebug.Log("ResPlayerPanelData data is null");
        }

        public static void ExitBattleScene()
        {
            // BattleExitFlag makes the exit run once; while it stays true, later calls do nothing,
            // which stops repeated exit events from loading the scene twice.
            if (!PlayerModel.PlayerData.BattleExitFlag)
            {
                PlayerModel.PlayerData.BattleExitFlag = true;

                // The HUD gets a close event before its window is closed, then the home UI is
                // opened on the GameGui layer.
                Utility.SafePostEvent(Ui.PVEHudView.PVEHudView.ClosePVEHudAction);
                CODWindowManager.Instance.CloseWindow(UiViewEnum.PVEHudView);
                CODWindowManager.Instance.Open(UiViewEnum.PveHomeNewView, null, WindowLayer.GameGui, WindowAni.DefaultOpen, true);

                //野外城内相机切换
                ShowCityRoot(true);
                // Only a last scene named CityScene returns to the city; any other previous scene,
                // including an empty name, goes to the world map.
                if (Singleton<SceneLoadManager>.Instance.LastSceneName == "CityScene")
                    Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.CitySceneEnter);
                else
                    Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.WorldMapEnter);

                // Push popups cached during battle are shown only after the scene load has
                // started.
                NoObjSingleton<PushPopupManager>.Instance.ShowCachePopupView();
            }
        }

        /// <summary>
        /// Requests a PvE replay; the result is handled by BattleReportBack.
        /// </summary>
        public static void ReplayBattle(long battleId)
        {
            ReqPveReplay req = new ReqPveReplay();
            req.BattleId = battleId;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqPveReplay, req, BattleReportBack);
        }

        public static void BattleReportBack(byte[] data)
        {
            ResPveReplay res = ResPveReplay.Parser.ParseFrom(data);
            // Clearing the mail data and setting the PvE data and IsShowResult before LoadScene
            // means the replay scene reads this replay, not a mail report, and skips the result
            // screen.
            NoObjSingleton<WorldMapData>.Instance.CurrentMailData = null;
            NoObjSingleton<WorldMapData>.Instance.CurrentPveData = res.ReqPveBattle;
            NoObjSingleton<WorldMapData>.Instance.IsShowResult = false;

            // The formation type is set before the scene loads so the battle scene opens in world
            // boss replay mode.
            PlayerModel.PlayerData.BattleFormationType = FormationType.WorldBossReplay;
            ShowCityRoot(false);
            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.WorldBossBattleScene);
        }

        public static void ReplayBattlePVP(long battleId)
        {
            ReqPvpReplay req = new ReqPvpReplay();
            req.BattleId = battleId;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqPvpReplay, req, BattleReportBackPVP);
        }
        public static void BattleReportBackPVP(byte[] data)
        {
            // The response bytes are parsed directly as a ReqPvpBattle message, which becomes the
            // data the PvP scene plays.
            ReqPvpBattle res = ReqPvpBattle.Parser.ParseFrom(data);
            NoObjSingleton<WorldMapData>.Instance.CurrentPvpData = res;
            // The city is hidden before the PvP scene loads, matching the PvE replay path.
            ShowCityRoot(false);
            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.PvpScene);
        }
        /// <summary>
        /// Builds a PvP battle entirely from local configuration tables, with no server request,
        /// and plays it in the PvP scene.
        /// </summary>
        public static void PlayPvpDemo()
        {
            ReqPvpBattle battle = new ReqPvpBattle();
            battle.BattleId = 1;
            // Seed and trap loss rate come from one fixed config row, so every run of this demo
            // uses the same random seed.
            InitDefaultBattleInfo initDefaultBattleInfo = GdsManager.Instance.GetGds<GdsInitDefaultBattleInfo>().GetItemById(10000001);
            battle.RandomSeed = initDefaultBattleInfo.Randomseed;
            battle.TrapLossRate = initDefaultBattleInfo.Traplossrate;
            battle.MarchAction = MarchAction.Player;

            InitDefaultBattleEnemy initDefaultBattleEnemy = GdsManager.Instance.GetGds<GdsInitDefaultBattleEnemy>().GetItemById(1001);
            PvpOneSideTroopInfo pvpOneSideTroopInfo = new PvpOneSideTroopInfo();
            // ArmyTypeId and ArmyQuantity are parallel lists: index counts up with each army type
            // so the matching quantity is read; ArmyQuantity must be at least as long as
            // ArmyTypeId.
            int index = -1;
            foreach (var item in initDefaultBattleEnemy.ArmyTypeId)
            {
                index++;
                int value = initDefaultBattleEnemy.ArmyQuantity[index];
                pvpOneSideTroopInfo.PvpArmy.Add(item, value);
            }
            index = -1;
            // A second pass over the same army types adds attack, defence and HP from the arms
            // table for each type.
            foreach (var item in initDefaultBattleEnemy.ArmyTypeId)
            {
                index++;
                PvpArmyAttributeInfo pvpArmyAttributeInfo = new PvpArmyAttributeInfo();
                pvpArmyAttributeInfo.ArmyConfigId = item;
                ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(item);
                pvpArmyAttributeInfo.Atk = armsData.Attack;
                pvpArmyAttributeInfo.Def = armsData.Defense;
                pvpArmyAttributeInfo.Hp = armsData.HP;
                pvpOneSideTroopInfo.ArmyAttribute.Add(pvpArmyAttributeInfo);
            }
            index = -1;
            // HeroId and HeroStar are parallel in the same way, so each hero gets the star at its
            // own position.
            foreach (var item in initDefaultBattleEnemy.HeroId)
            {
                index++;
                int heroStar = initDefaultBattleEnemy.HeroStar[index];
                HeroInfoReport heroInfoReport = new HeroInfoReport();
                heroInfoReport.HeroTypeId = item;
                heroInfoReport.HeroStar = heroStar;
                pvpOneSideTroopInfo.Hero.Add(heroInfoReport);
            }
            battle.AtkTroopInfo = pvpOneSideTroopInfo;
            battle.AtkEntityInfo = new PvpEntityInfo();
            // Config row 1001 becomes the attacker, with its display name resolved through
            // LangUtil.
            battle.AtkEntityInfo.Name = LangUtil.GetString(initDefaultBattleEnemy.Name);


            // The defender is built the same way from row 1002.
            InitDefaultBattleEnemy initDefaultBattleEnemy1 = GdsManager.Instance.GetGds<GdsInitDefaultBattleEnemy>().GetItemById(1002);
            PvpOneSideTroopInfo pvpOneSideTroopInfo1 = new PvpOneSideTroopInfo();
            index = -1;
            foreach (var item in initDefaultBattleEnemy1.ArmyTypeId)
            {
                index++;
                int value = initDefaultBattleEnemy1.ArmyQuantity[index];
                pvpOneSideTroopInfo1.PvpArmy.Add(item, value);
            }
            index = -1;
            foreach (var item in initDefaultBattleEnemy1.ArmyTypeId)
            {
                index++;
                PvpArmyAttributeInfo pvpArmyAttributeInfo = new PvpArmyAttributeInfo();
                pvpArmyAttributeInfo.ArmyConfigId = item;
                ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(item);
                pvpArmyAttributeInfo.Atk = armsData.Attack;
                pvpArmyAttributeInfo.Def = armsData.Defense;
                pvpArmyAttributeInfo.Hp = armsData.HP;
                pvpOneSideTroopInfo1.ArmyAttribute.Add(pvpArmyAttributeInfo);
            }
            index = -1;
            foreach (var item in initDefaultBattleEnemy1.HeroId)
            {
                index++;
                int heroStar = initDefaultBattleEnemy1.HeroStar[index];
                HeroInfoReport heroInfoReport = new HeroInfoReport();
                heroInfoReport.HeroTypeId = item;
                heroInfoReport.HeroStar = heroStar;
                pvpOneSideTroopInfo1.Hero.Add(heroInfoReport);
            }
            battle.DefTroopInfo = pvpOneSideTroopInfo1;
            battle.DefEntityInfo = new PvpEntityInfo();
            battle.DefEntityInfo.Name = LangUtil.GetString(initDefaultBattleEnemy1.Name);
            // The finished battle is stored where BattleReportBackPVP stores a server replay, so
            // the PvP scene loads it the same way.
            NoObjSingleton<WorldMapData>.Instance.CurrentPvpData = battle;

            ShowCityRoot(false);
            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.PvpScene);
        }
        /// <summary>
        /// Shows or hides the city root only when a CityMain instance exists; otherwise it does
        /// nothing.
        /// </summary>
        public static void ShowCityRoot(bool flag)
        {
            if (CityMain.Instance != null)
                CityMain.Instance.ToggleActive(flag);
        }
        //城内世界相机切换
        public static void CityToWorldCameraChange()
        {
            // Each camera is also toggled directly; the Unity object check skips a camera that is
            // missing.
            var city = Singleton<WinEventManager>.Instance.GetAndShowCitySceneCamera(false);
            if (city)
                city.gameObject.SetActive(false);

            // The world camera is enabled after the city camera is disabled, so both are never
            // active together.
            var world = Singleton<WinEventManager>.Instance.GetAndShowWorldSceneCamera(true);
            if (world)
                world.gameObject.SetActive(true);
        }
        //世界城内相机切换
        public static void WorldToCityCameraChange()
        {
            // Mirror of CityToWorldCameraChange: the world camera is turned off before the city
            // camera is turned on.
            var world = Singleton<WinEventManager>.Instance.GetAndShowWorldSceneCamera(false);
            if (world)
                world.gameObject.SetActive(false);

            var city = Singleton<WinEventManager>.Instance.GetAndShowCitySceneCamera(true);
            if (city)
                city.gameObject.SetActive(true);
        }

        public static void PvpSceneBack()
        {
            // Restores the home UI on the GameGui layer before the scene load begins.
            CODWindowManager.Instance.CloseWindow(UiViewEnum.PvpHudView);
            CODWindowManager.Instance.Open(UiViewEnum.PveHomeNewView, null, WindowLayer.GameGui, WindowAni.DefaultOpen, true);

            //野外城内相机切换
            if (Singleton<SceneLoadManager>.Instance.LastSceneName == "CityScene"||Singleton<SceneLoadManager>.Instance.LastSceneName=="StartMrachlineScene")
            {
                ShowCityRoot(true);
                Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.CitySceneEnter,LoadCom);
            }
            else
                Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.WorldMapEnter);

            // As in ExitBattleScene, cached push popups are shown once the scene load has started.
            NoObjSingleton<PushPopupManager>.Instance.ShowCachePopupView();
        }

        /// <summary>
        /// Load-complete callback for the city route; it moves the forced guide forward only when
        /// the current guide's Id is 100.
        /// </summary>
        static void LoadCom(string value)
        {
            // GetCurrentGuide is checked for null first, so with no active guide nothing happens.
            if (Singleton<ForceGuideManager>.Instance.GetCurrentGuide() != null && Singleton<ForceGuideManager>.Instance.GetCurrentGuide().Id == 100)
            {
                Singleton<ForceGuideManager>.Instance.DoNextGuide();
            }
        }
    }
}
