/*
 * The login and registration outcome enums share the same four values, None through Cancel at 0 to
 * 3, and sit beside a platform type enum.
 */
namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    public enum PlatformLoginActionType
    {
        None = 0,
        Success,
        Failure,
        Cancel
    }

    public enum PlatformRegisteredActionType
    {
        None = 0,
        Success,
        Failure,
        Cancel
    }

    public enum PlatformType
    {
        Unused = 0,
        Facebook,
        GameCenter,
        GooglePlayGames,
        /// <summary>
        /// Uno is 4, counting on from Unused at 0.
        /// </summary>
        Uno
    }
}
