/*
 * Menu for the player's own returning scout march. Its single button speeds the march up.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateMarchMyselfSpyReturn : BuildingMenuDelegateMarch
    {
        public BuildingMenuDelegateMarchMyselfSpyReturn(BuildingMenu owner) : base(owner)
        {
        }

        public override void Setup()
        {
            VarDelegate.SetButtonImg(0, "innercircle_sprite_701");
            VarDelegate.SetButtonText(0, 50513);
        }

        public override void OnBtn0Click()
        {
            MarchSpeedup();
        }
    }
}
