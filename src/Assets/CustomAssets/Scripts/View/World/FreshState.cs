/*
 * FreshState values NONE, WaitFresh and ForceFresh, numbered 0 to 2.
 */
namespace Assets.CustomAssets.Scripts.View.World
{
    public enum FreshState
    {
        NONE,
        WaitFresh,

        ForceFresh,
    };
}
