/*
 * Shared base for AI states that holds the owning AI manager and its unit. InitAiLogic copies the
 * unit from the manager, so the manager's PlayerLogic must already be set. ResetFromPool clears
 * both references.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.AiLogic
{
    public class AiLogicBase : FsmState, IObjectPoolAble
    {
        protected AiManagerLogic AiManagerLogic { get; private set; }

        protected PlayerLogic PlayerLogic { get; private set; }

        public void ResetFromPool()
        {
            AiManagerLogic = null;
            PlayerLogic = null;
        }

        public void InitAiLogic(AiManagerLogic aiManagerLogic)
        {
            AiManagerLogic = aiManagerLogic;
            PlayerLogic = aiManagerLogic.PlayerLogic;
        }
    }
}
