/*
 * Two-valued enum where IsFirst is 0 and NotFirst follows at 1.
 */
namespace Assets.CustomAssets.Scripts.Foundation.LoadingProgress
{
    public enum IsFirstPlayGameEnum
    {
        IsFirst = 0,
        NotFirst
    }
}
