namespace Assets.CustomAssets.Scripts.Model.BattleModel
{
    /// <summary>
    /// 战棋子武器类型
    /// </summary>
    public enum PlayerType
    {
        /// <summary>
        /// 无 固定目标
        /// </summary>
        None,
        /// <summary>
        /// 枪-地面(步兵5,重步兵20,对空塔30)
        /// </summary>
        Soldier,
        /// <summary>
        /// 炮-地面(坦克6,重甲坦克21,轮战车31)
        /// </summary>
        Tank,
        /// <summary>
        /// 导-地面(导弹7,火箭22)
        /// </summary>
        MissileTruck,
        /// <summary>
        /// 导-空中(战机8,战机23)
        /// </summary>
        AirForce,
        /// <summary>
        /// 碉堡（10）
        /// </summary>
        Casemate = 10,
    }
}
