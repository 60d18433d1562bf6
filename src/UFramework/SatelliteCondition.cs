namespace UFramework
{
    /// <summary>
    /// 人物或建筑升级条件相关的结构
    /// </summary>
    public struct SatelliteCondition
    {
        /// <summary>
        /// 条件类型{1:S级订单量;2：可使用供热站;3 :可使用医院}
        /// </summary>
        public int ConditionType;
        /// <summary>
        /// 条件编号{具体看条件类型}
        /// </summary>
        public int ConditionId;
        /// <summary>
        /// 资源拥有量
        /// </summary>
        public int OwnNum;
        /// <summary>
        /// 资源需求量
        /// </summary>
        public int NeedNum;
        /// <summary>
        /// 成功与否
        /// </summary>
        public bool Success;
    }
}
