/*
 * Menu for the player's own returning attack march. Its single button speeds the march up, since
 * recall is not offered on the way back.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateMarchMyselfAttackReturn : BuildingMenuDelegateMarch
    {
        public BuildingMenuDelegateMarchMyselfAttackReturn(BuildingMenu owner) : base(owner)
        {
        }

        public override void Setup()
        {
            VarDelegate.SetButtonImg(0, "Final_Icon_MarchSpeedUp");
            VarDelegate.SetButtonText(0, 50513);
        }

        public override void OnBtn0Click()
        {
            MarchSpeedup();
        }
    }
}
