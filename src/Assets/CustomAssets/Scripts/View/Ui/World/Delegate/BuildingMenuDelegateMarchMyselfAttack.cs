/*
 * Menu for the player's own outbound attack march. Button 0 recalls the march and button 1 speeds
 * it up, both through the shared MarchInfo helpers.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateMarchMyselfAttack : BuildingMenuDelegateMarch
    {
        public BuildingMenuDelegateMarchMyselfAttack(BuildingMenu owner) : base(owner)
        {
        }

        public override void Setup()
        {
            // Setup does not call base.Setup(); only these two slots are assigned here.
            VarDelegate.SetButtonImg(0, "icon_retreat");
            VarDelegate.SetButtonText(0, 50512);
            VarDelegate.SetButtonImg(1, "Final_Icon_MarchSpeedUp");
            VarDelegate.SetButtonText(1, 50513);
        }

        public override void OnBtn0Click()
        {
            MarchRecall();
        }

        public override void OnBtn1Click()
        {
            MarchSpeedup();
        }
    }
}
