namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    /// <summary>
    /// Build-wide switches. IsRelease is true for a release build, false for a debug build and has
    /// no value when the build did not say; callers treat only an explicit true as release.
    /// </summary>
    public static class SystemGlobalSettings
    {
        public static bool? IsRelease;
    }
}
