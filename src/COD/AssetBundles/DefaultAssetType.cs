namespace COD.AssetBundles
{
    /// <summary>
    /// Values are explicit; 0 and 5 to 8 name nothing, and Hero_Default3DModel is 9.
    /// </summary>
    public enum DefaultAssetType
    {
        /// <summary>
        /// 1兵种
        /// </summary>
        Army_Inf = 1,

        /// <summary>
        /// 2兵种
        /// </summary>
        Army_Tank = 2,

        /// <summary>
        /// 3兵种
        /// </summary>
        Army_Missile = 3,

        /// <summary>
        /// 4兵种
        /// </summary>
        Army_Aircraft = 4,

        /// <summary>
        /// 英雄
        /// </summary>
        Hero_Default3DModel = 9,
    }
}
