/*
 * Forwards split-bundle log messages to EDebug only while the private _openLog flag is true;
 * nothing in the class changes it, so its initial value switches all three methods, and EDebug's
 * ENABLE_LOG condition still applies.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace COD.AssetBundles
{
    public class CODAssetDebug
    {
        private static bool _openLog = false;

        public static void Log(string message)
        {
            if (_openLog)
            {
                EDebug.Log(message, false);
            }
        }
        
        public static void LogWarning(string message)
        {
            if (_openLog)
            {
                EDebug.LogWarning(message, false);
            }
        }
        
        public static void LogError(string message)
        {
            if (_openLog)
            {
                EDebug.LogError(message, false);
            }
        }
    }
}
