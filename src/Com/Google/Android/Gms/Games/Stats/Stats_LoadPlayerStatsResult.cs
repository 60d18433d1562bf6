using Com.Google.Android.Gms.Common.Api;
/**
 * Results delivered in response to a request to load a player's stats.
 */

namespace Com.Google.Android.Gms.Games.Stats {
    /// <summary>
    /// Failure is reported through getStatus(), which this inherits from Result.
    /// </summary>
    public interface Stats_LoadPlayerStatsResult : Result {
        PlayerStats getPlayerStats();
    }
}
