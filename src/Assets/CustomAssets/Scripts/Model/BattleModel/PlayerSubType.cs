namespace Assets.CustomAssets.Scripts.Model.BattleModel
{
    /// <summary>
    /// 战棋子武器子类型
    /// </summary>
    public enum PlayerSubType
    {
        /// <summary>
        /// 无武器
        /// </summary>
        None,
        /// <summary>
        /// 枪 重甲 进攻
        /// </summary>
        AttackSoldier,
        /// <summary>
        /// 枪 重甲 防守
        /// </summary>
        DefendSoldier,
        /// <summary>
        /// 炮 重甲
        /// </summary>
        Tank,
        /// <summary>
        /// 炮 普通甲
        /// </summary>
        Armored,
        /// <summary>
        /// 炮  攻城
        /// </summary>
        SiegeTank,
        /// <summary>
        /// 导弹
        /// </summary>
        MissileLauncher,
        /// <summary>
        /// 直升 进攻
        /// </summary>
        HelicopterAttack,
        /// <summary>
        /// 直升  防守
        /// </summary>
        HelicopterDefend
    }
}
