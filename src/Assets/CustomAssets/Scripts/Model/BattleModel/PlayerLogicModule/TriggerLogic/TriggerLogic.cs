/*
 * Base class for pooled trigger conditions. InitTriggerLogic binds an instance to a trigger row
 * and its type. The public Trigger rejects calls whose type differs from the bound one, then
 * delegates to the protected overload that subclasses replace.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic
{
    /// <summary>
    /// 触发器逻辑的基类
    /// </summary>
    public class TriggerLogic:IObjectPoolAble
    { 
        public TriggerLogicType TriggerLogicType { get; private set; }

        public PvpNewTrigger PvpNewTrigger { get; private set; }

        /// <summary>
        /// Clears the bound type and row. Subclasses that override it call this base method and
        /// also clear their own counters.
        /// </summary>
        public virtual void ResetFromPool()
        {
            TriggerLogicType = TriggerLogicType.None;
            PvpNewTrigger = null;
        }

        /// <summary>
        /// 外面必须保证该类型用的一致性
        /// </summary> 
        public virtual void InitTriggerLogic(PvpNewTrigger pvpNewTrigger)
        {
            TriggerLogicType = (TriggerLogicType)pvpNewTrigger.TriggerType; 
            PvpNewTrigger = pvpNewTrigger;
        }

        public bool Trigger(TriggerLogicType triggerLogicType, PlayerLogic playerLogic, object param)
        {
            // The type check lets one event be offered to many triggers, so only those bound to
            // that event type evaluate it.
            if (triggerLogicType != TriggerLogicType) return false;
            return Trigger(playerLogic, param);
        }

        /// <summary>
        /// 实际执行的入口
        /// </summary>
        protected virtual bool Trigger(PlayerLogic playerLogic, object param)
        {
            // With no override, a matching event type always fires.
            return true;
        }
    }
}
