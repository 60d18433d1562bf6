/*
 * Bullet kinds, with NormalBullet at 0 as the default and Explode at 1.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets
{
    public enum BulletType
    {
        NormalBullet,
        Explode,
    }
}
