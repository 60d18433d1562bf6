namespace COD.AssetBundles
{
    /// <summary>
    /// bundle 的信息
    /// 1. 名字
    /// 2. 大小
    /// 3. md5
    /// </summary>
    public class CODBundleInfo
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
        /// md5
        /// </summary>
        public string md5;
    }
}
