namespace COD.AssetBundles
{
    using COD;
    using UnityEngine;

    /// <summary>
    /// 资源类，包含资源的信息
    /// </summary>
    public class CODAssetObject
    {
        /// <summary>
        /// 引用计数
        /// </summary>
        public int Ref;

        /// <summary>
        /// 资源
        /// </summary>
        public UnityEngine.Object Asset;
    }
}
