/*
 * Routes navigation requests to screens and map actions. Jump can first make sure the city or
 * world-map scene is active; JumpDetail then dispatches on JumpType. The cases open a window by
 * enum name, open one with an int argument, select and focus a building, select an unlockable
 * area, or post a world-map event to go to a matching tile. The scene helpers run the action at
 * once when already in the scene, and otherwise hand it to a scene-change event; both close
 * TaskView first. Static helpers also focus the camera on a building and open a march's view once
 * the world map finishes initializing.
 */
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using Assets.CustomAssets.Scripts.ModelView.Building;
using static Assets.CustomAssets.Scripts.Model.ClientSync.Utils.FunUtil;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.Ui.Home;
using Com.Albetro.Cod.Protocol;
using System.Collections;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.World;
using Assets.CustomAssets.Scripts.View.CameraView;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class JumpManager : Singleton<JumpManager>
    {
        /// <summary>
        /// These values match Jump's int sceneType argument; any other value is handled like
        /// JumpNoneScene.
        /// </summary>
        private enum JumpSceneType { 
            JumpCityScene = 1, //必须在城市场景中才可操作
            JumpWorldScene = 2, //必须进入某个场景才可操作
            JumpNoneScene = 3//在场景中和在城市场景中都可以操作
        }

        /// <summary>
        /// Static, so a new GoToMarchQueue request can cancel the wait still pending from an
        /// earlier one.
        /// </summary>
        private static Coroutine _delayCoroutine = null;

        /// <summary>
        /// This overload casts id to JumpType without checking. An undefined value reaches
        /// JumpDetail's default branch, which only runs PointWhat.
        /// </summary>
        public void Jump(int id=1, string param1 = "", int param2 = -1, bool ispup =false, int sceneType = 3, string callPointName = "",int rectType =0)
        {
            Jump((JumpType)id, param1, param2, ispup, sceneType,callPointName,rectType);
        }

        public void Jump(JumpType jt = JumpType.OpenUi, string param1 = "", int param2 = -1, bool ispup =false, int sceneType = (int)JumpSceneType.JumpNoneScene, string callPointName = "",int rectType = 0)
        {
            switch (sceneType)
            {
                case (int)JumpSceneType.JumpCityScene:
                    // For the city and world scene types, the whole dispatch, including PointWhat,
                    // is deferred until the scene helper runs the action.
                    GotoCitySceneTODO(()=> { JumpDetail(jt, param1, param2, ispup,callPointName,rectType); });
                    break;
                case (int)JumpSceneType.JumpWorldScene:
                    GotoWorldMapSceneTODO(() => { JumpDetail(jt, param1, param2, ispup, callPointName,rectType); });
                    break;
                case (int)JumpSceneType.JumpNoneScene:
                default:
                    JumpDetail(jt, param1, param2, ispup, callPointName,rectType);
                    break;
            }
        }

        /// <summary>
        /// GatherResource, AttackMonster and AttackEnemy switch to the world map themselves, and
        /// UnlockTile switches to the city, so they work whatever sceneType Jump was given.
        /// </summary>
        public void JumpDetail(JumpType jt = JumpType.OpenUi, string param1 = "", int param2 = -1, bool ispup =false ,string callPointName = "", int rectType = 0)
        {
            switch (jt)
            {
                case JumpType.OpenUi:
                    // An empty param1 opens no window. ParamCheck instead goes to the city and
                    // selects the highest-priority building to upgrade.
                    if (ParamCheck(param1))
                    {
                        OpenUiView(param1,ispup);
                    }
                    break;

                case JumpType.OpenUiWithParam:
                    OpenUiAction(param1, param2);
                    break;

                case JumpType.GatherResource:                    
                    GotoWorldMapSceneTODO(() => { GatherRousource(param1); });
                    break;

                case JumpType.AttackMonster:
                    GotoWorldMapSceneTODO(() => { AttackMonster(); });
                    break;

                case JumpType.AttackEnemy:
                    GotoWorldMapSceneTODO(() => { AttackEnemy(); });
                    break;

                case JumpType.UnlockTile:
                    GotoCitySceneTODO(() => { UnlockTile(); });
                    break;
                // PointerView skips ParamCheck, so an empty name here simply opens nothing.
                case JumpType.PointerView:
                    OpenUiView(param1,ispup);
                    break;
                default:
                
                    break;
            }
            // Runs right after dispatch, so when a case deferred its action to a scene change, the
            // tip is requested before that action runs.
            PointWhat(callPointName,rectType);
        }

        private void PointWhat(string callPointName,int rectType)
        {
            if (callPointName != string.Empty)
            {
                GuideFingerTipManager.CallFingerTipShow(callPointName, rectType);
            }
        }
        private bool ParamCheck(string param)
        {
            if (param == string.Empty)
            {
                GotoCitySceneTODO(()=> { UpgradeBuildByPriority(); });
                return false;
            }
            else
            {
                return true;
            }

        }

        private void OpenUiView(string param1,bool ispup)
        {
            if (param1 != string.Empty)
            {
                // Enum.Parse is case-sensitive and throws ArgumentException if param1 is not a
                // UiViewEnum name.
                var ui = (UiViewEnum)System.Enum.Parse(typeof(UiViewEnum), param1);
                if (ispup)
                {
                    CODWindowManager.Instance.Open(ui, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                }
                else
                {
                    CODWindowManager.Instance.Open(ui, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
                }
            }
        }

        /// <summary>
        /// 镜头对焦到建筑
        /// </summary>
        /// <param name="buildingBaseModelView"></param>
        public static void FocusBuild(BuildingBaseModelView buildingBaseModelView)
        {
            // Buildings outside the city use their transform position; others take a position from
            // their grid coordinates via CityView. CenterOffset is added before the camera is told
            // to focus.
            var pos = Vector3.zero;
            if (buildingBaseModelView.IsOutSideOfCity)
            {
                pos = buildingBaseModelView.transform.position;
            }
            else
            {
                pos = CityView.GetCityObjPos(buildingBaseModelView.XCoord, buildingBaseModelView.YCoord);
            }
            CameraHeightChangeController.SetFocusObj(pos + buildingBaseModelView.CenterOffset());
        }

        /// <summary>
        /// 进入城市场景，并执行操作
        /// </summary>
        /// <param name="action"></param>
        public static void GotoCitySceneTODO(System.Action action)
        {
            // TaskView is closed whether or not a scene change is needed.
            CODWindowManager.Instance.CloseWindow(UiViewEnum.TaskView);

            if (SceneLoadManager.Instance.IsInScene("CityScene"))
            {
                action?.Invoke();                
            }
            else
            {
                // Outside the city scene the action is not run here; it is passed as the argument
                // of the world-to-city event.
                Utility. SafePostEvent(PveHomeNewView.WorldChangeToCitySceneAction, action);                
            }
        }

        /// <summary>
        /// 进入世界地图场景，并执行操作
        /// </summary>
        /// <param name="action"></param>
        public static void GotoWorldMapSceneTODO(System.Action action)
        {
            CODWindowManager.Instance.CloseWindow(UiViewEnum.TaskView);

            if (SceneLoadManager.Instance.IsInScene("WorldMapScene"))
            {
                action?.Invoke();
            }
            else
            {
                Utility.SafePostEvent(PveHomeNewView.CityChangeToWorldSceneAction, action);
            }
        }

        /// <summary>
        /// Pvp结束后跳转到世界地图界面，若直接跳转到城市建筑界面，由于世界地图界面没有打开，无法获取世界数据
        /// 由于涉及到滚动效果和弹出升级提示，需要放在之前的做法刷新资源状态行不通
        /// </summary>
        /// <param name="action"></param>
        public static void PvpEndGotoWorldMapSceneTODO(System.Action action)
        {
            CODWindowManager.Instance.CloseWindow(UiViewEnum.TaskView);

            if (SceneLoadManager.Instance.IsInScene("WorldMapScene"))
            {
                action?.Invoke();
            }
            else
            {
                // Unlike GotoWorldMapSceneTODO, this loads the world map directly through
                // SceneLoadManager and runs the action from the load callback, ignoring the scene
                // name that the callback receives.
                SceneLoadManager.Instance.LoadScene(SceneStateEnum.WorldMapEnter, (SceneName) =>
                {
                    action?.Invoke();
                });
            }
        }

        /// <summary>
        /// 打开指定界面并传参，目前传int类型参数
        /// </summary>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void OpenUiAction(string param1, int param2)
        {
            // -1 is Jump's default and also the value JumpRect uses when its text does not parse,
            // so no window opens for it.
            if (param2 == -1)
            {
                EDebug.Log("Param2 Is Wrong!!!!");
                return;
            }

            switch (param1)
            {
                // With an empty param1, param2 is a building type id. The highest-level building
                // of that type is selected and focused, or the building list for that type opens
                // if there is none.
                case "":
                    var modelView = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId((param2));
                    if (modelView != null)
                    {
                        modelView.SetSelect(true);
                        FocusBuild(modelView);
                    }
                    else
                    {
                        CODWindowManager.Instance.Open(UiViewEnum.BuildingListView, param2, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    }

                    break;

                case "BuildingListView":
                    CODWindowManager.Instance.Open(UiViewEnum.BuildingListView, param2, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    break;

                default:
                    var ui = (UiViewEnum)System.Enum.Parse(typeof(UiViewEnum), param1);
                    CODWindowManager.Instance.Open(ui, param2, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    break;
            }
            // Reached on every path except the -1 early return, so TaskView is closed after the
            // window opens.
            CODWindowManager.Instance.CloseWindow(UiViewEnum.TaskView);
        }

        /// <summary>
        /// 升级优先级最高的建筑
        /// </summary>
        private void UpgradeBuildByPriority()
        {

            var build = BuildQueueHomeView.GetNeedUpdateBuildingUidByPriority(PlayerModel.PlayerData);
            // A TypeId of 0 is treated as no building to upgrade, and nothing is selected.
            if (build.TypeId != 0)
            {
                var modelView = CityModelView.GetBuildingBaseModelViewByUId((build.BuildingId));
                if (modelView != null)
                {
                    modelView.SetSelect(true);
                    FocusBuild(modelView);
                }
            }

        }

        /// <summary>
        /// 解锁区块
        /// </summary>
        private void UnlockTile()
        {
            var canUnlockId = BuildQueueHomeView.GetCanUnlockAreaMinId(PlayerModel.PlayerData);
            // int.MaxValue means no area can be unlocked now; the info view for the next locked
            // area opens instead, if there is one.
            if (canUnlockId != int.MaxValue)
            {
                var lockModelView = CityModelView.GetLockAreaModelViewById(canUnlockId);
                if (lockModelView != null)
                {
                    lockModelView.SetSelect(true);
                }
            }
            else
            {
                var nextModelView = CityModelView.GetNextUnlockAreaModelView();
                if (nextModelView != null)
                {
                    CODWindowManager.Instance.Open(UiViewEnum.InnerCityUnlockInfoView, nextModelView, WindowLayer.Window, WindowAni.DefaultOpen, true);
                }
            }
        }

        private void GotoBuild()
        {
            return;
        }

        /// <summary>
        /// 获取资源坐标
        /// </summary>
        /// <param name="param1"></param>
        private void GatherRousource(string param1)
        {
            // All three world searches pass CurrentMonsterLevel as the level, and param1 is not
            // read.
            var pointType = WorldPointType.PointtypeResourceCan;
            var level = PlayerModel.PlayerData.CurrentMonsterLevel;
            var matchTile = ViewportData.Instance.GetPointByWorldTypeByLevel(pointType, level);
            // A negative X or Z means no matching point was found, so no event is posted.
            if (matchTile.X >= 0 && matchTile.Z >= 0)
            {
                Utility.SafePostEvent(WorldMapView.GotoTile, matchTile);
            }
        }

        /// <summary>
        /// 找最近的怪物坐标
        /// </summary>
        private void AttackMonster()
        {
            var pointType = WorldPointType.PointtypeMonster;
            var level = PlayerModel.PlayerData.CurrentMonsterLevel;
            var matchTile = ViewportData.Instance.GetPointByWorldTypeByLevel(pointType, level);
            if (matchTile.X >= 0 && matchTile.Z >= 0)
            {
                Utility.SafePostEvent(WorldMapView.GotoTile, matchTile);
            }
        }

        /// <summary>
        /// 找最近的敌人坐标
        /// </summary>
        private void AttackEnemy()
        {
            var pointType = WorldPointType.PointtypeUser;
            var level = PlayerModel.PlayerData.CurrentMonsterLevel;
            var matchTile = ViewportData.Instance.GetPointByWorldTypeByLevel(pointType, level);
            if (matchTile.X >= 0 && matchTile.Z >= 0)
            {
                Utility.SafePostEvent(WorldMapView.GotoTile, matchTile);
            }
        }

        #region 行军跳转
        /// <summary>
        /// The march is looked up only after the world map is entered and its flags are ready. An
        /// unknown marchId then does nothing.
        /// </summary>
        public static void GoToMarchQueue(long marchId)
        {
            System.Action action = () =>
            {
                var marchInfo = PlayerModel.PlayerData.GetMarchInfoByMarchId(marchId);
                if (marchInfo != null)
                {
                    Utility.SafePostEvent(WorldMapView.ClickMarchArmy, marchInfo);
                    CODWindowManager.Instance.Open(UiViewEnum.GiveHeroView, marchInfo, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                }
            };

            GotoWorldMapSceneTODO(() =>
            {
                // Stopping the previous coroutine means only the latest march request is carried
                // out.
                if (_delayCoroutine != null)
                {
                    Utility.UtilityStopCoroutine(_delayCoroutine);
                }
                _delayCoroutine = Utility.UtilityStartCoroutine(DelayWorldDoSomething(action));
            });
        }

        /// <summary>
        /// 延迟做一些事情
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        static IEnumerator DelayWorldDoSomething(System.Action action)
        {
            // Polls once per frame, with no timeout, until the world view is enabled, marches are
            // initialized and world data is loaded.
            while (!WorldMapView.IsWorldOnenabled || !WorldMapView.InitMarchFlag || !WorldMapView.InitWorldDataOk)
            {
                yield return null;
            }
            action();
        }
        #endregion
        #region 遗弃的方法
        public static void ToDoAfterEnterWorldStartState()
        {
        }

        #endregion
    }
}
