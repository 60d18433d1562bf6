/*
 * Menu for a neutral march line. Button 0 focuses the march on the map, and buttons 1 and 2 pan to
 * its start and end tiles. Setup fills three slots without calling base.Setup().
 */
using UnityEngine.Events;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateMarchLine : BuildingMenuDelegateMarch
    {
        public BuildingMenuDelegateMarchLine(BuildingMenu owner) : base(owner)
        {
        }

        public override void Setup()
        {
            VarDelegate.SetButtonImg(0, "Final_Icon_common_050");
            VarDelegate.SetButtonText(0, 50509);
            VarDelegate.SetButtonImg(1, "Final_Icon_PositioningStart");
            VarDelegate.SetButtonText(1, 50510);
            VarDelegate.SetButtonImg(2, "Final_Icon_PositioningEnd");
            VarDelegate.SetButtonText(2, 50511);
        }

        public override void OnBtn0Click()
        {
            // Locating keeps the menu open, while the two positioning buttons close it.
            MarchLocation();
        }

        public override void OnBtn1Click()
        {
            MarchStartPoint();
        }

        public override void OnBtn2Click()
        {
            MarchEndPoint();
        }
    }
}
