/*
 * Hero property kinds numbered 1 to 8, with Dynamic set apart at 99, so zero names no member.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public enum PropertyType
    {
        Empty = 1,
        Strength = 2,
        Tenacity = 3,
        Alertness = 4,
        Guide = 5,
        MarchTime = 6,
        AllianceGiftGiant = 7,
        AllianceKeyEnergy = 8,
        Dynamic = 99,
    }
}
