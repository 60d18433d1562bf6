/*
 * Death action. Init sets ForceChangeFromOtherState, and CheckCanChangeToOtherState always
 * refuses, so the machine cannot leave this state through that check.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic
{
    public class ActionLogicDead : ActionLogicBase
    {
        public override void OnStateInit()
        {
            base.OnStateInit();
            ForceChangeFromOtherState = true;
        }

        public override bool CheckCanChangeToOtherState(FsmState changeToState)
        {
            return false;
        }
    }
}
