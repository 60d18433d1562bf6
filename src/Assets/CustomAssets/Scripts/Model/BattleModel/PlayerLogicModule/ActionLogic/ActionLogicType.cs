namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic
{
    /// <summary>
    /// 当前玩家的二级状态的种类
    /// </summary>
    public enum ActionLogicType
    {
        /// <summary>
        /// Values are explicit, so reordering keeps them; None (0) is distinct from Idle (1), which
        /// stops the current action.
        /// </summary>
        None = 0,
        /// <summary>
        /// 停止当前行为
        /// </summary>
        Idle = 1,
        /// <summary>
        /// 移动
        /// </summary>
        Move = 2,
        /// <summary>
        /// 释放技能
        /// </summary>
        Skill = 3,
        /// <summary> 死亡 </summary>
        Dead = 4
    }
}
