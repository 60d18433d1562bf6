/*
 * Builds the tap menu for an empty land tile: relocate the city here, and, for alliance members
 * with building permission, open the alliance building list for this tile. Relocation closes the
 * menu at once and may first animate the world camera. The move-city view is then opened from the
 * camera's completion callback, or straight away when there is no world camera. Before that view
 * opens, the shared WorldMapData is switched into plain move-city mode, and the selected
 * coordinate is set so the viewport can be centred on the tile.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui.MoveCityModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using System.Collections.Generic;
using UnityEngine;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateLandCommon : BuildingMenuDelegate
    {
        public BuildingMenuDelegateLandCommon(BuildingMenu owner) : base(owner)
        {
        }

        /// <summary>
        /// Slot 1 is filled only when both alliance checks pass, so players outside an alliance or
        /// without building permission see only the relocate button.
        /// </summary>
        public override void Setup()
        {
            base.Setup();
            VarDelegate.SetButtonImg (0, "icon_moving_city");
            VarDelegate.SetButtonText(0, 50501);
            if (PlayerModel.PlayerData.IsInAlliance()
                && PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeBuilding))
            {
                VarDelegate.SetButtonImg(1, "icon_alliance_building");
                VarDelegate.SetButtonText(1, 50516);
            }
        }

        public override void OnBtn0Click()
        {
            // Skips relocation when the move-city view is already open, so a second tap does not
            // start another camera move or popup. The menu still closes either way.
            if (!CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.MoveCityView))
            {
                if (WorldMapView.WorldCamera != null)
                {
                    //相机往上抬高8，为了迁城变灰色
                    Camera camera = WorldMapView.WorldCamera;
                    var touchCamera = camera.GetComponent<BitBenderGames.MobileTouchCamera>();
                    // The popup is opened from the doAfter callback, so it appears after the
                    // camera move finishes rather than during this call.
                    if (touchCamera != null) touchCamera.changeCameraHeightForMoveCity(-8.0f, 0.5f, doAfter);
                }
                else
                {
                    showPopupView();
                }
            }
            
            // Runs right after the camera move starts, before the popup exists.
            VarDelegate.Close(WindowAni.CloseAniNone);
        }


        /// <summary>
        /// 相机拉升之后的事件
        /// </summary>
        private void doAfter(int afterTime)
        {
            //展示弹出界面
            showPopupView();
        }

        /// <summary>
        /// 最终的结果是弹出界面
        /// </summary>
        private void showPopupView()
        {
            //1.弹出该界面
            MoveCityParam param = new MoveCityParam();
            // The move-city view receives one copy of the headquarters prefab, initialised from
            // MenuParam.mp and stored under key 0.
            Dictionary<int, GameObject> UserCityList = new Dictionary<int, GameObject>();
            GameObject go = GameObject.Instantiate(VarDelegate.ModelView.MenuParam.HeadquaterPrefab);
            global::CustomAssets.Scripts.View.World.UserBuildingView uiGo = go.GetComponent<global::CustomAssets.Scripts.View.World.UserBuildingView>();
            uiGo.Init(VarDelegate.ModelView.MenuParam.mp);
            UserCityList[0] = go;
            param.UserCityList = UserCityList;
            //move city state
            NoObjSingleton<WorldMapData>.Instance.MoveCityState = MoveCityType.MoveCity;
            NoObjSingleton<WorldMapData>.Instance.MoveCityAllianceId = 0;
            //弹出迁移的面板
            CODWindowManager.Instance.Open(UiViewEnum.MoveCityView, param, WindowLayer.Window, WindowAni.DefaultOpen, true);
            // SelectedCoord must be set before OnMoveViewport reads it just below.
            NoObjSingleton<WorldMapData>.Instance.SelectedCoord = VarDelegate.ModelView.Wpoint.Coord;
            
            if (WorldMapView.WorldCamera != null)
            {
                //往下拉远，为了迁城变灰色还原相机
                Camera camera = WorldMapView.WorldCamera;
                // The WorldMapView component sits on the camera's parent transform.
                var wonderWorldMap = camera.transform.parent.GetComponent<WorldMapView>();
                wonderWorldMap.OnMoveViewport(NoObjSingleton<WorldMapData>.Instance.SelectedCoord);
            }
        }

        /// <summary>
        /// Opens the alliance building list for this tile's coordinate as a window and closes the
        /// menu.
        /// </summary>
        public override void OnBtn1Click()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceBuildingListView,
                VarDelegate.ModelView.Wpoint.Coord,
                WindowLayer.Window,
                WindowAni.DefaultOpen,
                true);
            VarDelegate.Close(WindowAni.CloseAniNone);
        }
    }
}
