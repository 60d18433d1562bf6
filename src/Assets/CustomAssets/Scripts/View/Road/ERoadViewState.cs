namespace Assets.CustomAssets.Scripts.View.Road
{
    /// <summary>
    /// Each state is its own bit (1, 2, 4, 8, 16), so states can be OR-ed: Build | PowerOn is 18.
    /// </summary>
    public enum ERoadViewState
    {
        None = 0,
        /// <summary>
        /// 建造中
        /// </summary>
        Building = 1 << 0,

        /// <summary>
        /// 建造完成
        /// </summary>
        Build = 1 << 1,

        /// <summary>
        /// 待拆除
        /// </summary>
        Demolish = 1 << 2,

        /// <summary>
        /// 断电
        /// </summary>
        PowerFailure = 1 << 3,

        /// <summary>
        /// 供电
        /// </summary>
        PowerOn = 1 << 4,
    }
}
