namespace Assets.CustomAssets.Scripts.Model.ClientSync
{
    /// <summary>
    /// 解锁提示信息
    /// </summary>
    public class UnlockTipInfo
    {
        /// <summary>
        /// 解锁类型
        /// </summary>
        public UnlockTipType UnlockTipType;

        /// <summary>
        /// See UnlockConditionId
        /// </summary>
        public int UnlockId;

        /// <summary>
        /// 解锁目标等级
        /// </summary>
        public int Level;

        /// <summary>
        /// 解锁气泡显示参数
        /// </summary>
        public TipsViewParams ViewParams;
    }

    /// <summary>
    /// 解锁气泡显示参数
    /// </summary>
    public class TipsViewParams
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Title;

        /// <summary>
        /// 描述
        /// </summary>
        public string Desc;

        /// <summary>
        /// 图标
        /// </summary>
        public string Icon;
    }
}
