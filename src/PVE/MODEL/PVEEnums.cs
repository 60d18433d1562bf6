namespace PVE.MODEL
{
    /// <summary>
    /// 子弹击中的类型
    /// </summary>
    public enum BulletHitType
    {
        /// <summary>
        /// 击中人
        /// </summary>
        HitPlayer = 1,
        /// <summary>
        /// 击中地面
        /// </summary>
        HitGround,
    }
    /// <summary>
    /// 枪口的挂点位置
    /// </summary>
    public enum FireHangPoint
    {
        /// <summary>
        /// 枪口位置
        /// </summary>
        GunPoint = 0,
        /// <summary>
        /// 自己点位置
        /// </summary>
        SelfGrid = 1,
        /// <summary>
        /// 目标点位置
        /// </summary>
        TargetGrid = 2,
        /// <summary>
        /// 挂点6
        /// </summary>
        Fire06 = 3, // 挂点6 
        /// <summary>
        /// 挂点7
        /// </summary>
        Fire07 = 4, // 挂点7
    }
    /// <summary>
    /// Enemy-side targets use 1 to 8 and own-side targets 21 to 27; a new member placed in the
    /// matching range keeps the two groups apart by value.
    /// </summary>
    public enum PVESKillActionTarget
    {
        /// <summary>
        /// 1前排1个敌人单位
        /// </summary>
        FrontRowOneEnemy = 1,
        /// <summary>
        /// 2.一列敌人
        /// </summary>
        LineEnemy = 2,
        /// <summary>
        /// 3.前排敌人
        /// </summary>
        FrontRowEnemy = 3,
        /// <summary>
        /// 4.相邻敌人
        /// </summary>
        NeighborEnemy = 4,
        /// <summary>
        /// 5.全部敌人
        /// </summary>
        AllEnemy = 5,
        /// <summary>
        /// 6.后排1个敌人
        /// </summary>
        BackRowOneEnemy = 6,
        /// <summary>
        /// 7.后排敌人
        /// </summary>
        BackRowEnemy = 7,
        /// <summary>
        /// 8.随机X个敌人
        /// </summary>
        RandomXEnemy = 8,
        /// <summary>
        /// 21.自己
        /// </summary>
        Self = 21,
        /// <summary>
        /// 22.自己的一列
        /// </summary>
        SelfLine = 22,
        /// <summary>
        /// 23.自己的一行
        /// </summary>
        SelfRow = 23,
        /// <summary>
        /// 自己与相邻
        /// </summary>
        SelfAndNeighbor = 24,
        /// <summary>
        /// 25.全体友方
        /// </summary>
        AllFriend = 25,
        /// <summary>
        /// 26.生命值最小的X个友方
        /// </summary>
        HpMinXFriend = 26,
        /// <summary>
        /// 27.随机对己方X个单位
        /// </summary>
        RandomXFriend = 27
    }
    /// <summary>
    /// None is 0, so an unset event type means the skill has no event.
    /// </summary>
    public enum PVESkillEventType
    {
        /// <summary>
        /// 0.无
        /// </summary>
        None = 0,
        /// <summary>
        /// 1.光环效果
        /// </summary>
        Halo = 1,
        /// <summary>
        /// 2.额外伤害
        /// </summary>
        ExtraDamage = 2,
        /// <summary>
        /// 3.再次行动
        /// </summary>
        ActionAgain = 3,
        /// <summary>
        /// 4.优先行动
        /// </summary>
        ActionFirst = 4,
        /// <summary>
        /// ChangeAttribute5.改变属性
        /// </summary>
        ChangeAttribute = 5
    }
    /// <summary>
    /// None is 0, so an unset condition means the skill needs no condition to trigger.
    /// </summary>
    public enum PVESkillTriggerCondition
    {
        /// <summary>
        /// 无条件
        /// </summary>
        None = 0,
        /// <summary>
        /// 概率
        /// </summary>
        Probability = 1,
        /// <summary>
        /// Hp百分比
        /// </summary>
        HpPercent = 2,
        /// <summary>
        /// 自身死亡
        /// </summary>
        SelfDead = 3,
        /// <summary>
        /// 自身受到攻击的次数
        /// </summary>
        SelfHitCount = 4,
        /// <summary>
        /// 受到友方死亡次数
        /// </summary>
        FriendDeadCount = 5,
    }
    /// <summary>
    /// Values start at 1, so default(PVESkillType), which is 0, names no member; an unset field
    /// holds no valid skill type.
    /// </summary>
    public enum PVESkillType
    {
        /// <summary>
        /// 主动技能
        /// </summary>
        Normal = 1,
        /// <summary>
        /// 触发技能
        /// </summary>
        Trigger = 2,
        /// <summary>
        /// 被动技能
        /// </summary>
        Passive = 3,
        /// <summary>
        /// 光环技能
        /// </summary>
        Halo = 4
    }
}
