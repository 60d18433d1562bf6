using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.Foundation.TrackUtil
{
    /// <summary>
    /// Tracking of player steps, sent as BI logs: Track under its category, TrackNewUser as a step
    /// of the new player's way into the game.
    /// </summary>
    public static class TrackController
    {
        public static void Track(TrackCategory category, string eventName)
        {
            CommonUtils.AddBILog(category.ToString(), CommonUtils.BILogType + ":" + eventName);
        }

        public static void TrackNewUser(string step)
        {
            CommonUtils.AddBILog("NewUser", CommonUtils.BILogType + ":" + step);
        }
    }
}
