using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Model._3rd
{
    /// <summary>
    /// The client's calls to its install-attribution analytics. No analytics service is linked
    /// into this build, so each event is only logged.
    /// </summary>
    public static class AppsFlyerUtil
    {
        public static void trackEvent(string eventName)
        {
            EDebug.Log("AppsFlyer event: " + eventName);
        }

        public static void trackEvent(string eventName, string eventValue)
        {
            EDebug.Log("AppsFlyer event: " + eventName + " = " + eventValue);
        }

        public static void trackEventLogin(long registerTime)
        {
            EDebug.Log("AppsFlyer login, registered at " + registerTime);
        }

        public static void trackPurchaseEvent(string price, string currency)
        {
            EDebug.Log("AppsFlyer purchase: " + price + " " + currency);
        }
    }
}
