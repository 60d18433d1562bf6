/*
 * Gun firing modes over hang points, with BothHangPoint at 0 as the default.
 */
namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns
{
    public enum GunFireType
    {
        BothHangPoint,
        RandomHangPoint,
    }
}
