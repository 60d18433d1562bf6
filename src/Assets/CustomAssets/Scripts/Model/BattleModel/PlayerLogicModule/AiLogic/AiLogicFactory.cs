/*
 * Hands out and takes back AI states using one static pool per AiLogicType, shared by all units.
 * Unknown types give null on create and are ignored on store.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.AiLogic
{
    public class AiLogicFactory
    {
        private static readonly ObjectPool<AiLogicSelectTarget> AiLogicSelectTargetPool = new ObjectPool<AiLogicSelectTarget>();
        private static readonly ObjectPool<AiLogicMoveToTarget> AiLogicMoveToTargetPool = new ObjectPool<AiLogicMoveToTarget>();

        private static readonly ObjectPool<AiLogicCastSkill> AiLogicCastSkill = new ObjectPool<AiLogicCastSkill>();

        /// <summary>
        /// AiManagerLogic.CreateAiLogic calls InitAiLogic on the result without a null check, so
        /// only these three types may be passed.
        /// </summary>
        public static AiLogicBase CreateAiLogicBase(AiLogicType aiLogicType)
        {
            switch (aiLogicType)
            {
                case AiLogicType.SelectTarget:
                    return AiLogicSelectTargetPool.New();
                case AiLogicType.MoveToTarget:
                    return AiLogicMoveToTargetPool.New();
                case AiLogicType.CastSkill:
                    return AiLogicCastSkill.New();
            }
            return null;
        }

        /// <summary>
        /// The type must match the object's class. AiManagerLogic passes each state's StateId,
        /// which it registered from the same type.
        /// </summary>
        public static void StoreAiLogicBase(AiLogicType aiLogicType,AiLogicBase aiLogicBase)
        {
            switch (aiLogicType)
            {
                case AiLogicType.SelectTarget:
                    AiLogicSelectTargetPool.Store(aiLogicBase);
                    break;
                case AiLogicType.MoveToTarget:
                    AiLogicMoveToTargetPool.Store(aiLogicBase);
                    break;
                case AiLogicType.CastSkill:
                    AiLogicCastSkill.Store(aiLogicBase);
                    break;
            }
        }
    }
}
