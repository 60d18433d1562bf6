/*
 * Weapon select tip kinds, with None at 0 as the default value.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
	public enum TipsType
	{
		None,
		Skill,
		Ai,
		WeaponParts,
		Property
	}
}
