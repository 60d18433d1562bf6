/*
 * Names the three transform parts as enum values: position, rotation and scale.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public enum TransformEnum
    {
        Position,
        Rotation,
        Scale
    }
}
