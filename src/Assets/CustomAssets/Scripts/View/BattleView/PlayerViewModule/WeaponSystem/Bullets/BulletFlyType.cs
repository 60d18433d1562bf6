/*
 * Bullet flight paths, with Linear at 0 as the default and Parabola at 1.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets
{
    public enum BulletFlyType
    {
        Linear,
        Parabola,
    }
}
