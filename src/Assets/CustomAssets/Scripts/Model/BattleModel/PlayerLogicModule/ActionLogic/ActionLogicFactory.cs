/*
 * Hands out and takes back action states using one static pool per ActionLogicType, shared by all
 * units. A type without a case yields null from CreateActionLogic and is ignored by
 * StroeActionLogic.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic
{
    public class ActionLogicFactory
    {
        private static readonly ObjectPool<ActionLogicIdle> IdlePool = new ObjectPool<ActionLogicIdle>();
        private static readonly ObjectPool<ActionLogicMove> MovePool = new ObjectPool<ActionLogicMove>();
        private static readonly ObjectPool<ActionLogicSkill> SkillPool = new ObjectPool<ActionLogicSkill>();
        private static readonly ObjectPool<ActionLogicDead> DeadPool = new ObjectPool<ActionLogicDead>();

        /// <summary>
        /// Callers must pass one of the four handled types, because ActionManagerLogic.CreateAction
        /// calls InitActionLogic on the result without a null check.
        /// </summary>
        public static ActionLogicBase CreateActionLogic(ActionLogicType actionLogicType)
        {
            switch (actionLogicType)
            {
                case ActionLogicType.Idle:
                    return IdlePool.New();
                case ActionLogicType.Move:
                    return MovePool.New();
                case ActionLogicType.Skill:
                    return SkillPool.New();
                case ActionLogicType.Dead:
                    return DeadPool.New();
            }
            return null;
        }

        /// <summary>
        /// The type must match the object's real class, because the object goes into that type's
        /// pool. ActionManagerLogic passes each state's StateId, which it registered from the same
        /// type.
        /// </summary>
        public static void StroeActionLogic(ActionLogicType actionLogicType, ActionLogicBase actionLogicBase)
        {
            switch (actionLogicType)
            {
                case ActionLogicType.Idle:
                    IdlePool.Store(actionLogicBase);
                    break;
                case ActionLogicType.Move:
                    MovePool.Store(actionLogicBase);
                    break;
                case ActionLogicType.Skill:
                    SkillPool.Store(actionLogicBase);
                    break;
                case ActionLogicType.Dead:
                    DeadPool.Store(actionLogicBase);
                    break;
            }
        }
    }
}
