/*
 * Menu for an enemy march aimed at the player. Button 0 shows commander details, button 1 jumps to
 * the march's start tile and button 2 jumps to its end tile. Setup assigns these slots without
 * calling base.Setup().
 */
using UnityEngine.Events;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateMarchEnemyAttack : BuildingMenuDelegateMarch
    {
        public BuildingMenuDelegateMarchEnemyAttack(BuildingMenu owner) : base(owner)
        {
        }

        public override void Setup()
        {
            // Text id 50505 is the same one the enemy and own-city menus use for commander
            // details.
            VarDelegate.SetButtonImg(0, "icon_comander_details");
            VarDelegate.SetButtonText(0, 50505);
            VarDelegate.SetButtonImg(1, "icon_positioning_start");
            VarDelegate.SetButtonText(1, 50510);
            VarDelegate.SetButtonImg(2, "icon_positioning_end");
            VarDelegate.SetButtonText(2, 50511);
        }

        public override void OnBtn0Click()
        {
            CommonCommanderDetail();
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
