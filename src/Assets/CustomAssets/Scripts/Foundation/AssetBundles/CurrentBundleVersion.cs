/*
 * Holds the bundle version string, used in release GDS paths, and the client version string.
 */
namespace Assets.CustomAssets.Scripts.Foundation.AssetBundles
{
    /// <summary>
    /// 当前ab包版本、客户端版本
    /// </summary>
    public static class CurrentBundleVersion
    {
        public static readonly string version = "408";
        public static readonly string ClientVersion = "4080";
    }
}
