/*
 * AI state for a player with no active behaviour. It puts the player in the Idle action, then
 * follows the logic layer into MoveToTarget or CastSkill after a random 0.2 to 1 second delay.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.AiView
{
    public class AiViewSelectTarget : AiViewBase
    {

        public override void OnStateStart()
        {
            base.OnStateStart();
            AiManagerView.PlayerView.ActionManagerView.ChangeAction(ActionViewType.Idle);
        }

        public override void OnStateUpdate()
        {
            base.OnStateUpdate();
            var currentLogicActionType = PlayerView.PlayerTeamView.Entity.CurrentActionLogicType;
            //移动阶段
            if (currentLogicActionType == ActionLogicType.Move)
            {
                // Both branches use the same timer, so a deadline started during Move still counts
                // if the logic switches to Skill.
                if (CheckRandomTimeIsOver(0.2f, 1))
                {
                    AiManagerView.ChangeState((int)AiViewType.MoveToTarget);
                }
            }
            //攻击阶段
            else if (currentLogicActionType == ActionLogicType.Skill)
            {
                if (CheckRandomTimeIsOver(0.2f, 1))
                {
                    AiManagerView.ChangeState((int)AiViewType.CastSkill);
                }
            }
        }
    }
}
