/*
 * Provides the iOS bridge, which makes no native calls: it returns the same defaults as the base
 * class, except that the country code comes from CommonUtils.CountryCode when that is set.
 */
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.Foundation.NativeCaller
{
    public class NativeImplIOS : NativeImplBase
    {
        public override string GetGAID()
        {
            return string.Empty;
        }

        public override string GetUUID()
        {
            return string.Empty;
        }
        public override bool IsNetworkAvailable()
        {
            return true;
        }
        public override void StartNetworkMonitor()
        {

        }
        public override void EndNetworkMonitor()
        {

        }

        public override string GetCountryCode()
        {
            if (!string.IsNullOrEmpty(CommonUtils.CountryCode))
                return CommonUtils.CountryCode;
            // A null or empty value falls back to the base's empty string.
            return base.GetCountryCode();
        }
    }
}
