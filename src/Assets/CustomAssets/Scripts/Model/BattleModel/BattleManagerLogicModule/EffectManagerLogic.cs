/*
 * Creates pooled EffectLogic objects for skill hits and trap hits and applies each one at once if
 * it is already due. Effects that are not yet due are kept in _damageLogicList. Every frame,
 * UpdateEffectManagerLogic goes through that list, applies the effects that have become due and
 * returns them to a static pool that all managers share. ResetFromPool hands back everything still
 * pending.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule;
using FixedMath;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule
{
    /// <summary>
    /// 对游戏的特效进行管理的逻辑类
    /// </summary>
    public class EffectManagerLogic
    {
        /// <summary>
        /// 战斗管理器逻辑实例讲相应对信息存储进该类中，以便做其它处理
        /// </summary>
        private BattleManagerLogic _battleManagerLogic;
        /// <summary>
        /// 对伤害逻辑对象池预先定义对象进行管理，方便使用和重复利用
        /// </summary>
        private static readonly ObjectPool<EffectLogic> EffectLogicPool = new ObjectPool<EffectLogic>();
        /// <summary>
        /// 对伤害实例的记录存储列表
        /// </summary>
        private readonly List<EffectLogic> _damageLogicList = new List<EffectLogic>();

        /// <summary>
        /// 初始化伤害管理其中相应的战斗管理器逻辑实例
        /// </summary>

        public void InitEffectManagerLogic(BattleManagerLogic battleManagerLogic)
        {
            // Stores the battle manager reference.
            _battleManagerLogic = battleManagerLogic;
        }

        /// <summary>
        /// 计算技能对于目标的伤害效果
        /// </summary>

        public void CreateSkillDamage(PlayerLogic attacker, PlayerLogic defender, PvpNewSkill pvpNewSkill,
            PvpNewEffect pvpNewEffect, Fix32 delayTime)
        {
            EffectLogic effectLogic = EffectLogicPool.New();
            effectLogic.InitSkillDamageLogic(attacker, defender, pvpNewSkill, pvpNewEffect, delayTime, this);
            // An immediate hit is applied here, before OnCreateEffect is raised. Listeners
            // therefore see its kill result already set, while a queued effect reaches them before
            // any damage is applied.
            bool damageDone = CheckDelayAndDoDamage(effectLogic);
            if (!damageDone)
            {
                _damageLogicList.Add(effectLogic);
            }

            //计算出技能对目标造成最终伤害后，触发其它技能
            if (attacker.PlayerEventLogic.OnCreateEffect != null)
                attacker.PlayerEventLogic.OnCreateEffect(effectLogic);

            // An immediate hit goes back to the pool after OnCreateEffect has received it,
            // so listeners must not keep the reference.
            if (damageDone)
                EffectLogicPool.Store(effectLogic);
        }

        /// <summary>
        /// 触发陷阱，计算陷阱对目标的伤害
        /// </summary>

        public void CreateTrapDamage(TrapInfo trapInfo, int triggerTrapNumber,
            PlayerLogic defender, Fix32 delayTime)
        {
            EffectLogic effectLogic = EffectLogicPool.New();
            effectLogic.InitTrapDamageLogic(trapInfo, triggerTrapNumber, defender, delayTime, this);
            bool damageDone = CheckDelayAndDoDamage(effectLogic);
            if (!damageDone)
            {
                // The trap path raises OnCreateEffect on the defender's events, because a trap has
                // no attacking unit.
                _damageLogicList.Add(effectLogic);
            }

            //计算出技能对目标造成最终伤害后，触发其它技能
            if (defender.PlayerEventLogic.OnCreateEffect != null)
                defender.PlayerEventLogic.OnCreateEffect(effectLogic);

            if (damageDone)
                EffectLogicPool.Store(effectLogic);
        }

        /// <summary>
        /// 对特效管理者进行逻辑帧更新
        /// </summary>
        public void UpdateEffectManagerLogic()
        {
            // Effects fire in the order they were queued. Count is read again on every pass, so
            // effects that are queued while another effect deals damage are also reached in the
            // same pass.
            for (int i = 0; i < _damageLogicList.Count; i++)
            {
                EffectLogic damageLogic = _damageLogicList[i];
                if (CheckDelayAndDoDamage(damageLogic))
                {
                    //从对象池回收
                    EffectLogicPool.Store(damageLogic);
                    // RemoveAt moves the later items down one place. Stepping i back makes the
                    // loop look at the same slot again, so no effect is skipped.
                    _damageLogicList.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// 重新设置特效管理者对象，收回所有使用到的对象，进行对象回收重用
        /// </summary>
        public void ResetFromPool()
        {
            // Pending effects are returned without DoDamage, so their damage is never applied.
            foreach (var damageLogic in _damageLogicList)
            {
                EffectLogicPool.Store(damageLogic);
            }
            _damageLogicList.Clear();
        }

        /// <summary>
        /// 如果延迟技能执行时间到达，则执行对目标的伤害，返回true; 如果延迟技能执行时间还没到达，则返回false
        /// </summary>
        private bool CheckDelayAndDoDamage(EffectLogic damageLogic)
        {
            // The same due check serves creation and the per-frame scan. Returning true tells the
            // caller that the effect has been applied and can go back to the pool.
            if (damageLogic.IsDelayTimeOver())
            {
                damageLogic.DoDamage();
                return true;
            }
            return false;
        }
    }
}
