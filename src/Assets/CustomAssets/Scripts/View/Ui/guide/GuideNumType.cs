namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    /// <summary>
    /// 进度判断条件比较类型
    /// </summary>
    internal enum GuideNumType
    {
        /// <summary>
        /// 大于
        /// </summary>
        Great = 0,

        /// <summary>
        /// 等于
        /// </summary>
        Equal = 1,

        /// <summary>
        /// 小于
        /// </summary>
        Less = 2,

        /// <summary>
        /// 大于等于
        /// </summary>
        GreatAndEqual = 3,

        /// <summary>
        /// 小于等于
        /// </summary>
        LessAndEqual = 4,

        /// <summary>
        /// NotEqual is 5; the comparison kinds run 0 to 5 with no gaps.
        /// </summary>
        NotEqual = 5,
    }
}
