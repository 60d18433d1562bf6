/*
 * Hit audio filters All, Metal and Nonmetal, numbered 0 to 2.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns
{
    public enum BulletHitAudioType
    {
        All,
        Metal,
        Nonmetal,
    }
}
