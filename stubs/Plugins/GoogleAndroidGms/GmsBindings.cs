// Stands for the Google Play Games plug-in's generated Java bindings (Com.Google.Android.Gms.*) that src/Com/Google names; there is no Android runtime behind them.
namespace Com.Google.Android.Gms.Common.Api
{
    public class Status
    {
    }

    public class GoogleApiClient
    {
    }

    public class PendingResult<R>
    {
    }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject
    {
    }
}
