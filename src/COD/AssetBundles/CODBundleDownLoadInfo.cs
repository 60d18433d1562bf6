namespace COD.AssetBundles
{
    /// <summary>
    /// bundle 的下载信息
    /// 1. 名字
    /// 2. 大小
    /// 3. 是否已加载
    /// </summary>
    public class CODBundleDownLoadInfo
    {
        /// <summary>
        /// 名字
        /// </summary>
        public string bundleName;
        /// <summary>
        /// 大小
        /// </summary>
        public long size;
        /// <summary>
        /// 是否已加载
        /// </summary>
        public bool isLoaded;
    }
}
