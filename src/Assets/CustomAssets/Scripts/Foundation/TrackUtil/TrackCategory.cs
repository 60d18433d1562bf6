/*
 * Holds one category, NORMAL, set explicitly to 0, which is also the enum's default value.
 */
namespace Assets.CustomAssets.Scripts.Foundation.TrackUtil
{
    public enum TrackCategory
    {
        NORMAL = 0
    }
}
