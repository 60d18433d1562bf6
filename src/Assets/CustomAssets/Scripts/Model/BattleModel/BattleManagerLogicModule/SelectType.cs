/*
 * Five values from None at 0 to Both at 4, with SelfAndAlly at 3 between Ally and Both.
 */
namespace Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule
{
    /// <summary>
    /// 选择类型：选择敌方目标，我方目标，所有目标
    /// </summary>
    public enum SelectType
    {
        None = 0,
        Enemy,
        Ally,
        SelfAndAlly,
        Both
    }
}
