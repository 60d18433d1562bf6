/*
 * Shared base for action states that holds back-references to the owning action manager and its
 * unit. InitActionLogic copies the unit from the manager, so the manager's PlayerLogic must be set
 * first. ResetFromPool clears both references before the state is pooled.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic
{
    public class ActionLogicBase : FsmState, IObjectPoolAble
    {
        protected ActionManagerLogic ActionManagerLogic { get; private set; }
        
        protected PlayerLogic PlayerLogic { get; private set; }

        public void ResetFromPool()
        {
            ActionManagerLogic = null;
            PlayerLogic = null;
        }

        public void InitActionLogic(ActionManagerLogic actionManagerLogic)
        {
            ActionManagerLogic = actionManagerLogic;
            PlayerLogic = actionManagerLogic.PlayerLogic;
        }
    }
}
