namespace WorldBattleModel
{
    /// <summary>
    /// 作用对象属性
    /// </summary>
    public enum ArmySkillAttribute
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 血量
        /// </summary>
        Hp = 1,
        /// <summary>
        /// 攻击力
        /// </summary>
        Atk = 2,
        /// <summary>
        /// 防御力
        /// </summary>
        Def = 3,
        /// <summary>
        /// 伤害量
        /// </summary>
        Damage = 4
    }
    /// <summary>
    /// 可用条件
    /// </summary>
    public enum ArmySkillCondition
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 自动满足条件
        /// </summary>
        True = 1,
        /// <summary>
        /// 随机
        /// </summary>
        Random = 2,
        /// <summary>
        /// 存在目标时候可用
        /// </summary>
        WithTarget = 3,
        /// <summary>
        /// 作为角色可用
        /// </summary>
        AsCharacter = 4
    }
    /// <summary>
    /// 作用对象
    /// </summary>
    public enum ArmySkillTarget
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 自己
        /// </summary>
        Self = 1,
        /// <summary>
        /// 目标
        /// </summary>
        Target = 2
    }
    /// <summary>
    /// 技能类型
    /// </summary>
    public enum ArmySkillType
    {
        /// <summary>
        /// 无，不要赋值为这个
        /// </summary>
        None = 0,
        /// <summary>
        /// 永久buff
        /// </summary>
        PersistBuff = 1,
        /// <summary>
        /// 临时buff
        /// </summary>
        TempBuff = 2,
        /// <summary>
        /// 友方buff
        /// </summary>
        FriendBuff = 3,
        /// <summary>
        /// 攻击
        /// </summary>
        Attack = 4
    }
    /// <summary>
    /// 军队围攻玩法中，所属阵营
    /// </summary>
    public enum Side
    {
        /// <summary>
        /// 未知
        /// </summary>
        None = 0,
        /// <summary>
        /// 主动攻击方
        /// </summary>
        Attack = 1,
        /// <summary>
        /// 被动防御方
        /// </summary>
        Defend = 2
    }
}
