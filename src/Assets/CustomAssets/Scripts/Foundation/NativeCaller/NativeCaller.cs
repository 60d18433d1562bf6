/*
 * Reports the current language, which is always an empty string.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.NativeCaller
{
    public static class NativeCaller
    {
        public static string CurLanguage()
        {
            return string.Empty;
        }
    }
}
