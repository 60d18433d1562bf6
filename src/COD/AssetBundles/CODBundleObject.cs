namespace COD.AssetBundles
{
    using UnityEngine;
    /// <summary>
    /// bundle 的类
    /// </summary>
    public class CODBundleObject
    {
        /// <summary>
        /// bundle name
        /// </summary>
        public string bundleName;
        /// <summary>
        /// assetbundle 类是Unity的
        /// </summary>
        public AssetBundle assetBundle;
        /// <summary>
        /// bundle 是否已加载
        /// </summary>
        public bool IsLoaded;
    }
}
