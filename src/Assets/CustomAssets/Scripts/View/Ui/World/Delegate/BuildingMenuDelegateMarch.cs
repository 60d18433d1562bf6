/*
 * Base for the tap menus on march lines. Every helper reads the same MarchInfo from the menu's
 * MenuParam and either hands it to CommonViewUtil or posts a world-map event.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateMarch : BuildingMenuDelegate
    {
        public BuildingMenuDelegateMarch(BuildingMenu owner) : base(owner)
        {
        }

        /// <summary>
        /// All helpers below act on this march, so MenuParam.marchInfo must be set before any
        /// button is used.
        /// </summary>
        protected MarchInfo getMarchInfo()
        {
            return VarDelegate.ModelView.MenuParam.marchInfo;
        }

        public void MarchRecall()
        {
            CommonViewUtil.MarchQueueRecall(getMarchInfo());
        }

        public void MarchSpeedup()
        {
            CommonViewUtil.MarchQueueSpeedUp(getMarchInfo());
        }

        public void MarchArmyDetail()
        {
            CODWindowManager.Instance.CloseAll();
        }

        public void MarchStartPoint()
        {
            // Posts a GotoTile event with the march's origin tile so the map pans there, then
            // closes the menu.
            Utility.SafePostEvent(WorldMapView.GotoTile, getMarchInfo().FromTile());
            VarDelegate.Close(WindowAni.CloseAniNone);
        }

        public void MarchEndPoint()
        {
            Utility.SafePostEvent(WorldMapView.GotoTile, getMarchInfo().ToTile());
            VarDelegate.Close(WindowAni.CloseAniNone);
        }

        public void MarchLocation()
        {
            // Posts the march itself to ClickMarchArmy. Unlike the start and end helpers, this
            // leaves the menu open.
            Utility.SafePostEvent(WorldMapView.ClickMarchArmy, getMarchInfo());
        }
    }
}
