using Com.Google.Android.Gms.Common.Api;

namespace Com.Google.Android.Gms.Games.Stats {
    /**
    *  Loads player stat objects. The results in this object are cached at the client; subsequent calls
    *  will not return fresh results until the cached results expire.
    *  Note: this API is generally only available for games that have been approved by Google.
    */
    public interface Stats {
        /**
        * Retrieves snapshot of the stats associated with the signed-in player.
        *
        * @param googleApiClient The client to retrieve the stats for.
        * @param forceReload     If true, this call will clear any locally cached stats and
        *                        fetch the latest from the server. Otherwise, this call will
        *                        return stats from a local cached snapshot,
        *                        if available.
        * @return PlayerStats object containing all the stats tracked for the player.
        */
        PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(GoogleApiClient googleApiClient, bool forceReload);
    }
}
