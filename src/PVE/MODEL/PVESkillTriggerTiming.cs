namespace PVE.MODEL
{
    /// <summary>
    /// PVE技能触发时机
    /// </summary>
    public enum PVESkillTriggerTiming
    {
        /// <summary>
        /// 主动触发
        /// </summary>
        Active = 1,
        /// <summary>
        /// 每次攻击后触发
        /// </summary>
        AfterAction = 2,
        /// <summary>
        /// 战斗开始前
        /// </summary>
        BattleStart = 3,
        /// <summary>
        /// 回合前
        /// </summary>
        TurnStart = 4
    }
}
