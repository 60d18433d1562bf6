/*
 * A backpack-or-shop display type and a speed-up sender enum.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BackPack
{
    public enum ShowAndBackType
    {
        Backpack = 0,
        Shop
    }

    public enum SpeedUpSender
    {
        /// <summary>
        /// Ten senders, from Commision at 0 to CommonQueue at 9.
        /// </summary>
        Commision = 0,
        Building,
        LockRect,
        SoldierProduction,
        TrapProduction,
        WoundedSoldier,
        WeaponProduction,
        Science,
        March,
        CommonQueue
    }
}
