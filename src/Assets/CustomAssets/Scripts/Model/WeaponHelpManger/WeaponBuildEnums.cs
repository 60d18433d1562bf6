/*
 * Weapon build selection and status enums, both starting at 1, so 0 names no member of either.
 */
namespace Assets.CustomAssets.Scripts.Model.WeaponHelpManger
{
    public enum WeaponBuildSelectType
    {
        SelectType1 = 1,
        SelectType2,
        SelectType3,
        SelectType4,
        SelectType5
    }

    public enum WeaponBuildStatus
    {
        WeaponBuildLocked = 1,
        WeaponBuildEnable,
        WeaponBuildBuilding,
        /// <summary>
        /// WeaponBuildComplete is 4.
        /// </summary>
        WeaponBuildComplete
    }
}
