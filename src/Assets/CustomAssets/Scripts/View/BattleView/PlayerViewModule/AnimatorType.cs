/*
 * Animator targets Body, Weapon or Both, numbered 0 to 2.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public enum AnimatorType
    {
        Body,
        Weapon,
        Both,
    }
}
