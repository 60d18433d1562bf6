/*
 * AI state that starts the Skill action on each update whenever the action machine allows it. Once
 * the normal skill can no longer trigger and a Move action is allowed, it hands the AI over to
 * MoveToTarget.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.AiLogic
{
    public class AiLogicCastSkill : AiLogicBase
    {
        public override void OnStateUpdate()
        {
            base.OnStateUpdate();

            if (PlayerLogic.ActionManagerLogic.CheckCanChangeToState((int)ActionLogicType.Skill))
            {
                PlayerLogic.ActionManagerLogic.ChangeState((int)ActionLogicType.Skill, false);
            }
            if (!PlayerLogic.SkillManagerLogic.CheckNormalSkillCanTrigger())
            {
                if (PlayerLogic.ActionManagerLogic.CheckCanChangeToState((int)ActionLogicType.Move))
                {
                    AiManagerLogic.ChangeState((int)AiLogicType.MoveToTarget, false);
                }
            }
        }
    }
}
