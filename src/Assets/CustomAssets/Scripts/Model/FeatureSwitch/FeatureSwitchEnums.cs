/*
 * Channel and feature enums, each with None at 0, so an unset value equals None.
 */
namespace Assets.CustomAssets.Scripts.Model.FeatureSwitch
{
    public enum Channel
    {
        None = 0,
        Develop,
        Product
    }

    public enum Feature
    {
        None = 0,
        Enum_GeneralEquipment,
        PvpPlay
    }
}
