/*
 * Holds one pooled damage event, caused either by a skill from a unit or by a triggered trap. An
 * Init call records the attacker's attack, size and attack enhance and the armour coefficient, and
 * sets a due time of the current Timestamp plus the delay. EffectManagerLogic polls
 * IsDelayTimeOver and calls DoDamage once the effect is due. DoDamage then follows the path that
 * matches EffectType: it skips a missing or dead defender, calls TakeDamage with this object,
 * fires the trigger hooks and raises OnTakeDamage. ResetFromPool clears every field so that a
 * reused object starts empty.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule;
using FixedMath;
using UFramework;
using TriggerLogicType = Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic.TriggerLogicType;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule
{
    /// <summary>
    /// 伤害逻辑（对伤害进行单独的管理）
    /// </summary>
    public class EffectLogic : IObjectPoolAble
    {
        /// <summary>
        /// 技能最后造成的伤害
        /// </summary>
        public int Damage;

        /// <summary>
        /// 层数触发时杀死的数量
        /// </summary>
        public int KillSize;

        /// <summary>
        /// 是否杀死了敌人
        /// </summary>
        public bool IsKillTarget;

        /// <summary>
        /// 伤害类型
        /// </summary>
        /// <returns></returns>
        public EffectType EffectType { get; private set; }

        /// <summary>
        /// 攻击者
        /// </summary>
        public PlayerLogic Attacker { get; private set; }

        /// <summary>
        /// 陷阱攻击者
        /// </summary>
        public TrapInfo TrapAttacker { get; private set; }

        /// <summary>
        /// 防御者
        /// </summary>
        public PlayerLogic Defender { get; private set; }

        /// <summary>
        /// 伤害管理逻辑对象
        /// </summary>
        private EffectManagerLogic _effectManagerLogic;      
        
        /// <summary>
        /// 攻击者的攻击力
        /// </summary>
        private Fix32 _attackerAttack;

        /// <summary>
        /// 攻击者的大小（攻击次数）
        /// </summary>
        private int _attackerSize;

        /// <summary>
        /// 护甲系数
        /// </summary>
        private Fix32 _armorCoefficient;

        /// <summary>
        /// 技能信息
        /// </summary>
        private PvpNewSkill _pvpNewSkill;

        /// <summary>
        /// 效果信息
        /// </summary>
        private PvpNewEffect _pvpNewEffect;

        /// <summary>
        /// 造成伤害的的延迟执行时间，如：子弹直线，需要延迟一段时间
        /// </summary>
        private Fix32 _delayTimeStamp;

        /// <summary>
        /// 攻击力增量
        /// </summary>
        private Fix32 _attackerAttackEnhance;

        /// <summary>
        /// 获取对象池时初始化
        /// </summary>
        public void ResetFromPool()
        {
            // Clears every field, including the due time. EffectType None makes DoDamage do
            // nothing until an Init call sets a type again.
            _effectManagerLogic = null;
            Attacker = null;
            TrapAttacker = null;
            Defender = null;
            Damage = 0;
            KillSize = 0;
            IsKillTarget = false;
            EffectType = EffectType.None;
            _attackerAttack = Fix32.Zero;
            _attackerSize = 0;
            _armorCoefficient = Fix32.Zero;
            _pvpNewSkill = null;
            _pvpNewEffect = null;
            _delayTimeStamp = Fix32.Zero;
            _attackerAttackEnhance = Fix32.Zero;
        }

        /// <summary>
        /// 初始化伤害逻辑信息
        /// </summary>
        /// <param name="attacker">攻击者逻辑对象</param>
        /// <param name="defender">防御者逻辑对象</param>
        /// <param name="pvpNewSkill">技能信息</param>
        /// <param name="pvpNewEffect">效果信息</param>
        /// <param name="delayTime">延迟执行伤害时间</param>
        /// <param name="damageManagerLogic">伤害逻辑管理器</param>
        public void InitSkillDamageLogic(PlayerLogic attacker, PlayerLogic defender,
            PvpNewSkill pvpNewSkill, PvpNewEffect pvpNewEffect, Fix32 delayTime, EffectManagerLogic damageManagerLogic)
        {
            //伤害类型
            EffectType = EffectType.Skill;

            _effectManagerLogic = damageManagerLogic;

            Attacker = attacker;
            Defender = defender;
            // The attacker's attack, size and attack enhance are read when the effect is created.
            // The defender's Defend and DefendEnhance are read only when the damage lands.
            _attackerAttack = attacker.Entity.Attack;
            _attackerSize = attacker.Entity.Size;
            // Chosen from the attacker's damage type against the defender's armour type and fixed
            // from creation on.
            _armorCoefficient = PlayerEntityLogic.GetArmorCoefficient(attacker.Entity.ArmsData.DamageType, defender.Entity.ArmsData.ArmorType);
            _pvpNewSkill = pvpNewSkill;
            _pvpNewEffect = pvpNewEffect;
            _attackerAttackEnhance = attacker.Entity.AttackEnhance;
            // A delay of zero or less leaves _delayTimeStamp as it was, which is zero after
            // ResetFromPool, so the effect is due at once. Example: a delay of 0.3 at Timestamp
            // 6.0 gives a due time of 6.3.
            if (delayTime > Fix32.Zero)
            {
                _delayTimeStamp = BattleManagerLogic.Instance.Timestamp + delayTime;
            }
        }

        /// <summary>
        /// 初始化陷阱伤害逻辑
        /// </summary>
        /// <param name="trapInfo">陷阱信息</param>
        /// <param name="triggerTrapNumber">触发该陷阱次数</param>
        /// <param name="defender">防御者逻辑对象</param>
        /// <param name="delayTime">延迟时间</param>
        /// <param name="damageManagerLogic">伤害逻辑管理器</param>
        public void InitTrapDamageLogic(TrapInfo trapInfo, int triggerTrapNumber, PlayerLogic defender,
            Fix32 delayTime, EffectManagerLogic damageManagerLogic)
        {
            //伤害类型
            EffectType = EffectType.Trap;

            _effectManagerLogic = damageManagerLogic;

            TrapAttacker = trapInfo;
            Defender = defender;
            // The trap's integer attack becomes the attack value. _attackerSize holds the trigger
            // count, which the trap formula multiplies by directly.
            _attackerAttack = (Fix32)trapInfo.TrapAttack;
            _attackerSize = triggerTrapNumber;
            // The armour coefficient uses the trap's damage type, since a trap has no attacking
            // unit.
            _armorCoefficient = PlayerEntityLogic.GetArmorCoefficient(trapInfo.Trap.DamageType, defender.Entity.ArmsData.ArmorType);
            if (delayTime > Fix32.Zero)
            {
                _delayTimeStamp = BattleManagerLogic.Instance.Timestamp + delayTime;
            }
        }

        /// <summary>
        /// 判断延时时间是否时间已经超过当前战斗管理器时间戳
        /// </summary>
        public bool IsDelayTimeOver()
        {
            // Due once the clock has reached or passed the due time. Example: an effect due at 6.3
            // fires on the first frame whose Timestamp is at least 6.3.
            if (_delayTimeStamp <= BattleManagerLogic.Instance.Timestamp)
                return true;
            return false;
        }

        /// <summary>
        /// 获取倒计时时间
        /// </summary>
        /// <returns></returns>
        public Fix32 GetDelayTime()
        {
            // Zero or negative once the effect is due. A positive value is the number of seconds
            // still to wait.
            return _delayTimeStamp - BattleManagerLogic.Instance.Timestamp;
        }

        /// <summary>
        /// 真正产生技能伤害
        /// </summary>
        public void DoDamage()
        {
            // Both are called, but each returns unless EffectType matches, so an initialised
            // effect takes exactly one path and a reset one takes none.
            DoSkillDamage();
            DoTrapDamage();
        }

        /// <summary>
        /// 执行技能造成的伤害
        /// </summary>
        private void DoSkillDamage()
        {
            if (EffectType != EffectType.Skill)
                return;

            //防御者已经死亡则不做操作
            if (Defender == null || Defender.Entity.IsDead)
                return;

            // The value is passed to TakeDamage together with this object, and IsKillTarget is
            // read after that call to decide the kill triggers.
            Fix32 skillDamage = CalculateSkillDamage();
            Defender.TakeDamage(skillDamage, this);

            //造成伤害，触发被动技能
            Attacker.SkillManagerLogic.TriggerSkill(TriggerLogicType.HitChance, null);
            // HitCount and BeHitCount receive the skill's SkillType. The attacker's hooks fire
            // before the defender's.
            Attacker.SkillManagerLogic.TriggerSkill(TriggerLogicType.HitCount, _pvpNewSkill.SkillType);

            //受到伤害，触发被动技能
            Defender.SkillManagerLogic.TriggerSkill(TriggerLogicType.BeHitChance, null);
            Defender.SkillManagerLogic.TriggerSkill(TriggerLogicType.BeHitCount, _pvpNewSkill.SkillType);

            //如果杀死敌方单位触发被动技能
            if (IsKillTarget)
            {
                // Fires only when the hit killed the target: KillChance for the attacker,
                // DeadChance for the defender.
                Attacker.SkillManagerLogic.TriggerSkill(TriggerLogicType.KillChance, null);
                Defender.SkillManagerLogic.TriggerSkill(TriggerLogicType.DeadChance, null);
            }

            // The static event is raised last, after all trigger hooks, on both the skill and the
            // trap path.
            if (PlayerEventLogic.OnTakeDamage != null)
                PlayerEventLogic.OnTakeDamage(this);

            // The dump line looks up both heroes' names through their HeroConfigId.
            if (BattleLogicHelper.IsNeedDump())
            {
                PlayerEntityLogic attackerEntity = Attacker.Entity;
                PlayerEntityLogic defenderEntity = Defender.Entity;
                var attackerHeroGds = BattleGds.Instance.GetGds<GdsHeroList>()
                    .GetItemById(attackerEntity.PvpArmyConfig.HeroConfigId);
                var defenderHeroGds = BattleGds.Instance.GetGds<GdsHeroList>()
                    .GetItemById(defenderEntity.PvpArmyConfig.HeroConfigId);
                BattleLogicHelper.Log(string.Format("英雄{0}带兵种{1} 对 英雄{2}带兵种{3} 用技能{4} 造成 {5}伤害", 
                    attackerHeroGds.Name, attackerEntity.PlayerType, 
                    defenderHeroGds.Name, defenderEntity.PlayerType, 
                    _pvpNewSkill.Id, (float)skillDamage));
            }
            
            
        }

        /// <summary>
        /// 计算 基础伤害系数 = attack / (attack + defence)
        /// 计算 技能实际伤害 = attack×基础伤害系数×√士兵个数×护甲系数×技能系数×攻击系数×防御系数
        /// </summary>
        private Fix32 CalculateSkillDamage()
        {
            // Example: attack 100 and Defend 100 give 0.5. Size 4 gives a square root of 2, armour
            // coefficient 1, Parameter1 1500 gives 1.5, attack enhance 0.2 gives 1.2, and
            // DefendEnhance 0.9 is capped at 0.75, giving a defence factor of 0.25. Damage =
            // 100×0.5×2×1×1.5×1.2×0.25 = 45. Attack plus Defend must not be zero.
            Fix32 baseDamageFactor = _attackerAttack / (_attackerAttack + Defender.Entity.Defend);
            //计算出攻击系数
            Fix32 attackFactor = (Fix32)1 + _attackerAttackEnhance;
            //计算出抗性基数
            Fix32 defendBaseFactor = Defender.Entity.DefendEnhance >= (Fix32)0.75 ? (Fix32)0.75 : Defender.Entity.DefendEnhance;
            //计算出防御系数
            Fix32 defendFactor = (Fix32)1 - defendBaseFactor;
            //计算出伤害加成系数
            Fix32 factor = (Fix32)_pvpNewEffect.Parameter1 * (Fix32)0.001;

            // Size enters through its square root, so 4 units deal twice the damage of one and 9
            // units three times.
            Fix32 skillDamage = _attackerAttack * baseDamageFactor * Fix32.Sqrt((Fix32)_attackerSize) * _armorCoefficient * factor * attackFactor * defendFactor;
            if (BattleLogicHelper.IsNeedDump())
            {
                BattleLogicHelper.Log(string.Format("AttackerAttack:{0},Attack:{1},SizeSqrt:{2},ArmorCoefficient:{3},Factor:{4},AttackFactor:{5},DefendFactor:{6}",
                    (float)_attackerAttack, (float)baseDamageFactor, (float)Fix32.Sqrt((Fix32)_attackerSize), (float)_armorCoefficient, (float)factor, (float)attackFactor, (float)defendFactor));
            }
            return skillDamage;
        }

        /// <summary>
        /// 执行陷阱造成的伤害
        /// </summary>
        private void DoTrapDamage()
        {
            //不是产生陷阱伤害
            if (EffectType != EffectType.Trap)
                return;

            //防御者已经死亡
            if (Defender == null || Defender.Entity.IsDead)
                return;

            // The trap path fires no attacker triggers, because a trap has no attacking unit.
            Fix32 trapDamage = CalculateTrapDamage();
            Defender.TakeDamage(trapDamage, this);

            //受到陷阱伤害，陷阱伤害不能作为技能的攻击类型（1：点， 2：线， 3：面），这三种都是根据真正的技能攻击而来；
            Defender.SkillManagerLogic.TriggerSkill(TriggerLogicType.BeHitChance, null);
            Defender.SkillManagerLogic.TriggerSkill(TriggerLogicType.BeHitCount, 0);

            if (IsKillTarget)
            {
                Defender.SkillManagerLogic.TriggerSkill(TriggerLogicType.DeadChance, null);
            }

            if (PlayerEventLogic.OnTakeDamage != null)
                PlayerEventLogic.OnTakeDamage(this);
        }

        /// <summary>
        /// 计算 基础伤害系数 = attack / (attack + defence)
        /// 计算 陷阱实际伤害 = attack×基础伤害系数×触发次数×护甲系数
        /// </summary>
        private Fix32 CalculateTrapDamage()
        {
            //计算   技能基础伤害
            Fix32 baseDamageFactor = _attackerAttack / (_attackerAttack + Defender.Entity.Defend);
            //计算  技能真正伤害
            Fix32 trapDamage = _attackerAttack * baseDamageFactor * (Fix32)_attackerSize * _armorCoefficient;
            // Example: trap attack 50 against Defend 50 gives 0.5; with 3 triggers and an armour
            // coefficient of 1.2, the damage is 50×0.5×3×1.2 = 90. Damage grows linearly with the
            // trigger count.
            return trapDamage;
        }
    }
}
