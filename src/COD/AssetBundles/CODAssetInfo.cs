namespace COD.AssetBundles
{
    /// <summary>
    /// 包含了asset 的资源类型， 路径， 依赖的bundle 的名字，
    /// </summary>
    public class CODAssetInfo
    {
        /// <summary>
        /// asset 的完整路径
        /// </summary>
        public string assetName;
        /// <summary>
        /// asset 相对于资源目录的路径
        /// </summary>
        public string assetPath;
        /// <summary>
        /// asset 所在 bundle 的 name
        /// </summary>
        public string bundleName;
        /// <summary>
        /// asset 的资源类型
        /// </summary>
        public string type;
    }
}
