/*
 * Sets up the three menu buttons for this resource-tile menu variant: attack, scout and commander
 * details. It also routes each click. Attack and commander details go to helpers from the base
 * class. Scouting is checked twice. First the radar must allow showing resource numbers. Then a
 * shielded player on the tile is refused with a float tip instead of opening the scout window.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateResourceEnemy : BuildingMenuDelegateResource
    {
        public BuildingMenuDelegateResourceEnemy(BuildingMenu menu) : base(menu)
        {
            // Assigned after base(menu) has finished, so only base logic that runs later sees the
            // true value.
            _isOccupy = true;
        }


        /// <summary>
        /// Slots 1 to 3 line up with OnBtn1Click to OnBtn3Click. Text is set by numeric id, not by
        /// string key.
        /// </summary>
        protected override void SetupResUI()
        {
            VarDelegate.SetButtonImg(1, "icon_attack");
            VarDelegate.SetButtonText(1, 50503);

            VarDelegate.SetButtonImg(2, "icon_spy");
            VarDelegate.SetButtonText(2, 50504);

            VarDelegate.SetButtonImg(3, "icon_comander_details");
            VarDelegate.SetButtonText(3, 50505);
        }

        public override void OnBtn1Click()
        {
            NormalSpeedAttack();
        }

        public override void OnBtn2Click()
        {
            // 侦查
            if (NoObjSingleton<RadarManager>.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarResoureNum, -1))
            {
                // When no player is on the point, PlayerMsg is null and the shield check is
                // skipped. Scouting then proceeds straight to the window.
                if (VarDelegate.ModelView.Wpoint.PlayerMsg != null && VarDelegate.ModelView.Wpoint.PlayerMsg.IsShield)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_City_Boost_Protect_Cant_Attack"));
                }
                else
                {
                    // The world point itself is handed to the detect window as its data.
                    Assets.CustomAssets.Scripts.View.UiManager.CODWindowManager.Instance.Open(UiViewEnum.DetectView, VarDelegate.ModelView.Wpoint, WindowLayer.Popup, WindowAni.DefaultOpen, true);

                }
            }
            else
            {
                // Reached when the radar check fails, whatever the shield state.
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_Scout"));
            }

        }
        public override void OnBtn3Click()
        {
            CommonCommanderDetail();  
        }
    }
}
