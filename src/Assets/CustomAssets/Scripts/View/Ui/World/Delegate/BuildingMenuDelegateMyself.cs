/*
 * Builds the tap menu for the player's own city. Button 0 opens the commander view and button 1
 * enters the city scene; both close the menu. Button 2 opens the city boost popup on top of the
 * menu, leaving it open. Each click writes a debug log line first.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Building;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateMyself : BuildingMenuDelegate
    {
        public BuildingMenuDelegateMyself(BuildingMenu owner) : base(owner)
        {
        }

        public override void Setup()
        {
            base.Setup();
            VarDelegate.SetButtonImg(0, "icon_commander_instruction");
            VarDelegate.SetButtonText(0, 50505);
            VarDelegate.SetButtonImg(1, "icon_enter");
            VarDelegate.SetButtonText(1, 50507);
            VarDelegate.SetButtonImg(2, "Final_Icon_common_062");
            VarDelegate.SetButtonText(2, 50508);
        }

        public override void OnBtn0Click()
        {
            EDebug.Log("OnInfoClick myself details Btn in " + this);
            // CommanderView is opened with no parameter, so it shows the local player's commander
            // rather than anything tied to this world point.
            CODWindowManager.Instance.Open(UiViewEnum.CommanderView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
            VarDelegate.Close(WindowAni.CloseAniNone);
        }

        public override void OnBtn1Click()
        {
            EDebug.Log("OnAttackClick EnterCity Btn in " + this);
            // The city owner is set to the local player before the scene-change event, so the city
            // scene loads the player's own city.
            NoObjSingleton<CityModel>.Instance.SetCityOwner(PlayerModel.PlayerData.Id);
            //同时只能出现一个地图
            Utility.SafePostEvent<System.Action>(PveHomeNewView.PveHomeNewView.WorldChangeToCitySceneAction, null);

            VarDelegate.Close (WindowAni.CloseAniNone);
        }

        public override void OnBtn2Click()
        {
            EDebug.Log("OnDetectClick BUFF Btn in " + this);
            
            // Opened as a popup without closing the menu, unlike the other two buttons.
            CODWindowManager.Instance.Open(UiViewEnum.CityToneUpView, null, WindowLayer.Popup,
                WindowAni.DefaultOpen, true);
        }
    }
}
