/*
 * Menu for the player's own outbound scout march. Button 0 recalls it and button 1 speeds it up,
 * the same as the attack march but with a different speed-up icon.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateMarchMyselfSpy : BuildingMenuDelegateMarch
    {
        public BuildingMenuDelegateMarchMyselfSpy(BuildingMenu owner) : base(owner)
        {
        }

        public override void Setup()
        {
            VarDelegate.SetButtonImg(0, "icon_retreat");
            VarDelegate.SetButtonText(0, 50512);
            VarDelegate.SetButtonImg(1, "innercircle_sprite_701");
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
