/*
 * Idle action with no behaviour beyond the base; it exists for its own type and pool.
 */
namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic
{
    public class ActionLogicIdle : ActionLogicBase
    {
    }
}
