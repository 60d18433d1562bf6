/*
 * Skill action. Entry needs both the base check and a castable skill, and exit waits until the
 * cast is over. Start casts the skill and may close in on the target, and end stops the cast.
 * Because exit is blocked mid-cast, checked transitions to other actions fail until the skill
 * finishes.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;
using FixedMath;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic
{
    public class ActionLogicSkill : ActionLogicBase
    {
        public override bool CheckCanChangeFromOtherState(FsmState changeFromState)
        {
            if (!base.CheckCanChangeFromOtherState(changeFromState))
            {
                return false;
            }

            if (!PlayerLogic.SkillManagerLogic.CheckCanCastSkill())
            {
                return false;
            }

            return true;
        }

        public override bool CheckCanChangeToOtherState(FsmState changeToState)
        {
            if (!base.CheckCanChangeToOtherState(changeToState))
            {
                return false;
            }
            if (!PlayerLogic.SkillManagerLogic.IsCastSkillOver())
            {
                return false;
            }
            return true;
        }


        public override void OnStateStart()
        {
            base.OnStateStart();
            PlayerLogic.SkillManagerLogic.CastSkill();
            if (PlayerLogic.SkillManagerLogic.CastingSkillLogic != null)
            {
                Fix32 stopDistance = PlayerLogic.SkillManagerLogic.CastingSkillLogic.GetStopDistance();
                // With a zero stop distance no approach movement is started.
                if (stopDistance != Fix32.Zero)
                {
                    PlayerLogic.MoveLogic.BeginMoveToTarget(stopDistance);
                }
            }
        }

        public override void OnStateEnd()
        {
            base.OnStateEnd();

            // Skipped once the state has been detached from its manager, as in the move action.
            if (ActionManagerLogic != null && ActionManagerLogic.PlayerLogic != null)
            {
                PlayerLogic.SkillManagerLogic.StopCastingSkill();
            }
        }
    }
}
