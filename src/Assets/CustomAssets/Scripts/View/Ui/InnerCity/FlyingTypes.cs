/*
 * Flying kinds are numbered 1 and 2, so a default of zero matches neither member.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public enum FlyingTypes
    {
        Items = 1,
        Other = 2,
    }
}
