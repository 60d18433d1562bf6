/*
 * Hands out and takes back pooled trigger objects. Several trigger types share one implementation
 * class and pool: five chance types map to ChanceTriggerLogic and two count types map to
 * HitCountTriggerLogic. The caller is expected to call InitTriggerLogic on the returned object,
 * because Trigger compares events against the type set there. StoreTriggerLogic must be given the
 * same type that was used to create the object, so it returns to the pool it came from.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic
{
    /// <summary>
    /// 触发条件工厂
    /// </summary>
    public static class TriggerLogicFactory
    {
        /// <summary>
        /// The pools are static, so pooled objects are shared by every battle in the process.
        /// </summary>
        private static readonly ObjectPool<AttackRangeTriggerLogic> AttackRangeTriggerLogicPool = new ObjectPool<AttackRangeTriggerLogic>();
        private static readonly ObjectPool<ChanceTriggerLogic> ChanceTriggerLogicPool = new ObjectPool<ChanceTriggerLogic>();
        private static readonly ObjectPool<HitCountTriggerLogic> HitCountTriggerLogicPool = new ObjectPool<HitCountTriggerLogic>();
        private static readonly ObjectPool<TimeIntervalTriggerLogic> TimeIntervalTriggerLogicPool = new ObjectPool<TimeIntervalTriggerLogic>();

        /// <summary>
        /// 创建触发条件
        /// </summary>
        public static TriggerLogic CreateTriggerLogic(TriggerLogicType triggerLogicType)
        {
            // Any new trigger type needs a case here and a matching case in StoreTriggerLogic;
            // otherwise creation returns null or storing drops the object.
            switch (triggerLogicType)
            {
                case TriggerLogicType.HitChance:
                case TriggerLogicType.BeHitChance:
                case TriggerLogicType.DeadChance:
                case TriggerLogicType.KillChance:
                case TriggerLogicType.FightBeginChance:
                    return ChanceTriggerLogicPool.New();
                case TriggerLogicType.HitCount:
                case TriggerLogicType.BeHitCount:
                    return HitCountTriggerLogicPool.New();
                case TriggerLogicType.AttackRange:
                    return AttackRangeTriggerLogicPool.New();
                case TriggerLogicType.TimeInterval:
                    return TimeIntervalTriggerLogicPool.New();
            }

            // For unrecognised types the error is logged and null is returned, so callers must
            // handle a missing trigger.
            BattleLogicHelper.LogError("检测到创建无法辨识的Trigger类型：" + (int)triggerLogicType + "有可能是后端把被动技能发送给了战斗系统");
            return null;
        }

        /// <summary>
        /// 把复用完的ObjectPoolAble存储起来
        /// </summary>
        /// <param name="triggerLogicType">复用的类型</param>
        /// <param name="poolObject">复用的类的引用</param>
        public static void StoreTriggerLogic(TriggerLogicType triggerLogicType, IObjectPoolAble poolObject)
        {
            // Types without a case are silently ignored, and the object is then not returned to
            // any pool.
            switch (triggerLogicType)
            {
                case TriggerLogicType.HitChance:
                case TriggerLogicType.BeHitChance:
                case TriggerLogicType.DeadChance:
                case TriggerLogicType.KillChance:
                case TriggerLogicType.FightBeginChance:
                    ChanceTriggerLogicPool.Store(poolObject);
                    break;
                case TriggerLogicType.HitCount:
                case TriggerLogicType.BeHitCount:
                    HitCountTriggerLogicPool.Store(poolObject);
                    break;
                case TriggerLogicType.AttackRange:
                    AttackRangeTriggerLogicPool.Store(poolObject);
                    break;
                case TriggerLogicType.TimeInterval:
                    TimeIntervalTriggerLogicPool.Store(poolObject); 
                    break;
            }
        }
    }
}
