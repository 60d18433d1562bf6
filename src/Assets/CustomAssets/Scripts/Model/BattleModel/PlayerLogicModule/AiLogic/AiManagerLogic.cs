/*
 * AI state machine for one unit, keyed by the int value of AiLogicType. Init stores the unit, then
 * registers one pooled state for each of the three AI types. ResetFromPool returns each state to
 * its pool by StateId, then destroys the machine and drops the unit.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.AiLogic
{
    public class AiManagerLogic : FsmManager
    {
        public PlayerLogic PlayerLogic;

        public void InitAiManagerLogic(PlayerLogic playerLogic)
        {
            // Set before CreateAllAiLogic, because each state reads PlayerLogic from this manager
            // in InitAiLogic.
            PlayerLogic = playerLogic;
            CreateAllAiLogic();
        }

        public bool ChangeAi(AiLogicType aiLogicType)
        {
            return ChangeState((int)aiLogicType, false);
        }

        private void CreateAllAiLogic()
        {
            CreateAiLogic(AiLogicType.SelectTarget);
            CreateAiLogic(AiLogicType.MoveToTarget);
            CreateAiLogic(AiLogicType.CastSkill);
        }

        private AiLogicBase CreateAiLogic(AiLogicType aiLogicType)
        {
            AiLogicBase aiLogicBase = AiLogicFactory.CreateAiLogicBase(aiLogicType);
            aiLogicBase.InitAiLogic(this);
            Register((int)aiLogicType, aiLogicBase);
            return aiLogicBase;
        }

        public void ResetFromPool()
        {
            List<FsmState> allState = GetAllState();
            foreach (FsmState fsmState in allState)
            {
                AiLogicFactory.StoreAiLogicBase((AiLogicType)fsmState.StateId, fsmState as AiLogicBase);
            }
            DestroyFsmManager();
            PlayerLogic = null;
        }
    }
}
