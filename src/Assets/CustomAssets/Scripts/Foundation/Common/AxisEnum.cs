/*
 * Names the three spatial axes as enum values X, Y and Z.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public enum AxisEnum
    {
        X,
        Y,
        Z
    }
}
