/*
 * Action state machine for one unit, with states keyed by the int value of ActionLogicType. Init
 * stores the unit and then registers one pooled state for each of the four types. Each successful
 * change raises OnActionLogicTypeChange with the new type. ResetFromPool returns each state to its
 * factory pool by StateId, then destroys the machine and drops the unit.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic
{
    public class ActionManagerLogic : FsmManager
    {
        public PlayerLogic PlayerLogic { get; private set; }

        public void InitActionManagerLogic(PlayerLogic logicPlayer)
        {
            // This must come before CreateAllAction, since each state reads PlayerLogic from this
            // manager during InitActionLogic.
            PlayerLogic = logicPlayer;
            CreateAllAction();
        }

        public bool ChangeAction(ActionLogicType actionLogicType)
        {
            return ChangeState((int) actionLogicType, false);
        }

        public override void OnChangeStateSuccess()
        {
            base.OnChangeStateSuccess();
            if (PlayerLogic.PlayerEventLogic.OnActionLogicTypeChange != null)
            {
                PlayerLogic.PlayerEventLogic.OnActionLogicTypeChange((ActionLogicType) CurrentState.StateId);
            }
        }

        private void CreateAllAction()
        {
            CreateAction(ActionLogicType.Idle);
            CreateAction(ActionLogicType.Move);
            CreateAction(ActionLogicType.Skill);
            CreateAction(ActionLogicType.Dead);
        }

        private ActionLogicBase CreateAction(ActionLogicType logicActionType)
        {
            ActionLogicBase actionLogicBase = ActionLogicFactory.CreateActionLogic(logicActionType);
            actionLogicBase.InitActionLogic(this);
            Register((int) logicActionType, actionLogicBase);
            return actionLogicBase;
        }

        public void ResetFromPool()
        {
            // States are collected before DestroyFsmManager so they can still be read and returned
            // to their pools.
            List<FsmState> allState = GetAllState();
            foreach (FsmState fsmState in allState)
            {
                ActionLogicFactory.StroeActionLogic((ActionLogicType) fsmState.StateId, fsmState as ActionLogicBase);
            }
            DestroyFsmManager();
            PlayerLogic = null;
        }
    }
}
