namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TargetLogic
{
    /// <summary>
    /// 选择目标逻辑类
    /// </summary>
    public enum TargetLogicType
    {
        /// <summary>
        /// Values are explicit and grouped by hundreds: 1xx in range, 2xx fixed targets, 3xx all in
        /// range, 4xx across the enemy side. Integer division by 100 gives the group, e.g. 402
        /// gives 4.
        /// </summary>
        None = 0,
        /// <summary>
        /// 范围内最近
        /// </summary>
        NearestInRange = 101,
        /// <summary>
        /// 范围内最低Hp
        /// </summary>
        HpLowestInRange = 102,
        /// <summary>
        /// 正在攻击的目标
        /// </summary>
        AttackingTarget = 201,
        /// <summary>
        /// 自身
        /// </summary>
        Self=202,
        /// <summary>
        /// 范围内所有目标
        /// </summary>
        AllTargetInRange = 301,
        /// <summary>
        /// 敌方最近
        /// </summary>
        Nearest = 401,
        /// <summary>
        /// 敌方最远
        /// </summary>
        Farthest = 402,
        /// <summary>
        /// 敌方最低Hp
        /// </summary>
        HpLowest = 403,
        /// <summary>
        /// 敌方最高Hp
        /// </summary>
        HpHighest = 404,
    }
}
