namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic
{
    /// <summary>
    /// 技能预触发条件
    /// </summary>
    public enum TriggerLogicType
    {
        /// <summary>
        /// Values are explicit, so members can be reordered without changing ids; None (0) is the
        /// default. The chance-based kinds are 3 to 6 and 8, not a contiguous range.
        /// </summary>
        None = 0,
        /// <summary>
        /// 击中单位时
        /// </summary>
        HitCount = 1,
        /// <summary>
        /// 被击中时
        /// </summary>
        BeHitCount = 2,
        /// <summary>
        /// 有几率击中时
        /// </summary>
        HitChance = 3,
        /// <summary>
        /// 有几率被击中时
        /// </summary>
        BeHitChance = 4,
        /// <summary>
        /// 有几率死亡时
        /// </summary>
        DeadChance = 5,
        /// <summary>
        /// 有几率击杀敌人时
        /// </summary>
        KillChance = 6,
        /// <summary>
        /// 隔一段时间会发动
        /// </summary>
        TimeInterval = 7,
        /// <summary>
        /// 开战时
        /// </summary>
        FightBeginChance = 8,
        /// <summary>
        /// 进入攻击范围之内触发
        /// </summary>
        AttackRange = 9
    }
}
