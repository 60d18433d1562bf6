/*
 * Members carry explicit values 0, 1 and 2, so the default value is SelectTarget.
 */
namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.AiLogic
{

    /// <summary>
    /// ai分为 选择目标、移动到目标、释放技能
    /// </summary>
    public enum AiLogicType
    {
        SelectTarget = 0,
        MoveToTarget = 1,
        CastSkill = 2,
    }
}
