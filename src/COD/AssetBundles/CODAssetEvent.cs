namespace COD.AssetBundles
{
    using System;

    /// <summary>
    /// 一些事件， 例如loaded , loadedFailed
    /// </summary>
    public class CODAssetEvent
    {
        /// <summary>
        /// 分拆的包， 加载的时候
        /// </summary>
        public static Action OnSplitBundlesLoaded;
        /// <summary>
        /// 分拆的包， 加载失败的时候
        /// </summary>
        public static Action OnSplitbundlesLoadFailed;
    }
}
