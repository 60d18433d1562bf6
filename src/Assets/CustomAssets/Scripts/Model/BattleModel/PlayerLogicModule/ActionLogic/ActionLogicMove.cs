/*
 * Move action. On start it moves the unit toward its target, stopping at the NormalAttackRange
 * parameter written by AiLogicMoveToTarget, or at zero if that parameter is absent. On end it
 * stops that movement.
 */
using FixedMath;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic
{
    public class ActionLogicMove : ActionLogicBase
    {
        public override void OnStateStart()
        {
            base.OnStateStart();
            Fix32 attackRange = Fix32.Zero;
            if (Manager.FsmParametersDic.ContainsKey("NormalAttackRange"))
            {
                attackRange = (Fix32) Manager.FsmParametersDic["NormalAttackRange"];
            }

            PlayerLogic.MoveLogic.BeginMoveToTarget(attackRange);
        }

        public override void OnStateEnd()
        {
            base.OnStateEnd();

            // Skipped once the state has been detached from its manager.
            if (ActionManagerLogic != null && ActionManagerLogic.PlayerLogic != null)
            {
                PlayerLogic.MoveLogic.EndMoveToTarget();
            }
        }
    }
}
