/*
 * Entry AI state, set by BeginBattle, that decides on its update. It goes to CastSkill if the
 * Skill action is allowed now, and otherwise to MoveToTarget.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.AiLogic
{
    public class AiLogicSelectTarget : AiLogicBase
    {
        public override void OnStateUpdate()
        {
            base.OnStateUpdate();
            //优先判断是不是可以放技能
            if (PlayerLogic.ActionManagerLogic.CheckCanChangeToState((int) ActionLogicType.Skill))
            {
                Manager.ChangeState((int) AiLogicType.CastSkill);
            }
            else
            {
                Manager.ChangeState((int)AiLogicType.MoveToTarget);    
            }
            
        }
    }
}
