/*
 * Runs one active skill of a unit through trigger, cast, effect and cooldown. TriggerSkill asks
 * the skill's trigger logic whether it fires, and SkillManagerLogic queues it if so. CastSkill
 * then picks targets and stamps the cast time, and each later UpdateSkillLogic applies every
 * effect to every stored target once the before-time has passed. The cast counts as over once the
 * effect time has elapsed; OnSkillOver clears the targets, while cooldown keeps counting from the
 * same cast timestamp. All times are table milliseconds scaled by 0.001 and compared with
 * BattleManagerLogic.Instance.Timestamp.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TargetLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.SkillLogic
{
    public class SkillLogic : IObjectPoolAble
    {
        /// <summary>
        /// Set while SkillManagerLogic holds this skill in its cast queue. It blocks TriggerSkill,
        /// so the skill is not queued twice.
        /// </summary>
        public bool IsInCache;
        public bool IsCasting;

        private SkillManagerLogic _skillManagerLogic;
        private TriggerLogic.TriggerLogic _triggerLogic;
        private List<PvpNewEffect> _pvpNewEffects = new List<PvpNewEffect>();
        public TargetLogic.TargetLogic TargetLogic;

        /// <summary>
        /// Targets chosen at cast time. FindAndStoreTargets may replace this list with the one
        /// TargetLogic returns.
        /// </summary>
        private List<PlayerLogic> _targetList = new List<PlayerLogic>();

        private FixedMath.Fix32 _castBeginTime;
        private FixedMath.Fix32 _coolDown;
        private FixedMath.Fix32 _effectTime;
        private FixedMath.Fix32 _beforeTime;
        private FixedMath.Fix32 _attackTime;

        /// <summary>
        /// Makes effects land only once per cast; OnSkillOver resets it.
        /// </summary>
        private bool _hadEffectedTargets;

        public PvpNewSkill PvpNewSkill { get; private set; }

        /// <summary>
        /// True while less than the cooldown has passed since the cast start; for example, a
        /// CoolDown of 3000 ms cast at t=10 stays in cooldown until t=13. Before the first cast
        /// both values are zero, so it is false.
        /// </summary>
        public bool IsCd()
        {
            if (BattleManagerLogic.Instance.Timestamp - _castBeginTime < _coolDown)
            {
                return true;
            }
            return false;
        }

        public bool IsEffecting()
        {
            if (BattleManagerLogic.Instance.Timestamp - _castBeginTime < _effectTime)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Windup check: with BeforeTime 500, effects wait until 0.5 s after the cast start.
        /// </summary>
        public bool IsInBeforeTime()
        {
            if (BattleManagerLogic.Instance.Timestamp - _castBeginTime < _beforeTime)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the trigger logic to its factory pool under its own type before dropping it,
        /// then clears every timer, list and flag so the pooled skill starts fresh.
        /// </summary>
        public void ResetFromPool()
        {
            IsInCache = false;
            IsCasting = false;
            if (_triggerLogic != null)
            {
                TriggerLogicFactory.StoreTriggerLogic(_triggerLogic.TriggerLogicType, _triggerLogic);
                _triggerLogic = null;
            }

            TargetLogic = null;

            _skillManagerLogic = null;

            PvpNewSkill = null;
            _pvpNewEffects.Clear();
            _castBeginTime = FixedMath.Fix32.Zero;
            _coolDown = FixedMath.Fix32.Zero;
            _effectTime = FixedMath.Fix32.Zero;
            _beforeTime = FixedMath.Fix32.Zero;
            _attackTime = FixedMath.Fix32.Zero;

            _targetList?.Clear();
            _hadEffectedTargets = false;
        }

        /// <summary>
        /// Timing inconsistencies (EffectTime above CoolDown, BeforeTime above EffectTime) are only
        /// logged. A missing trigger row returns before TargetLogic is built, a missing target row
        /// returns before effects are loaded, and missing effect rows are skipped one by one.
        /// </summary>
        public void InitSkillLogic(PvpNewSkill pvpNewSkill, SkillManagerLogic skillManagerLogic)
        {
            PvpNewSkill = pvpNewSkill;
            _skillManagerLogic = skillManagerLogic;
            if (pvpNewSkill.EffectTime > pvpNewSkill.CoolDown)
            {
                BattleLogicHelper.LogError(string.Format("技能ID为：{0}的技能表EffectTime大于CoolDown", pvpNewSkill.Id));
            }

            if (pvpNewSkill.BeforeTime > pvpNewSkill.EffectTime)
            {
                BattleLogicHelper.LogError(string.Format("技能ID为：{0}的技能表BeforeTime大于EffectTime", pvpNewSkill.Id));
            }

            var triggerData = BattleGds.Instance.GetGds<Gds.GdsPvpNewTrigger>().GetItemById(PvpNewSkill.TriggerId);
            if (triggerData == null)
            {
                BattleLogicHelper.LogError(string.Format("从{0}中未加载到ID为{1}的技能数据表", "PvpNewTrigger", PvpNewSkill.TriggerId));
                return;
            }

            _triggerLogic = TriggerLogicFactory.CreateTriggerLogic((TriggerLogicType)triggerData.TriggerType);
            _triggerLogic.InitTriggerLogic(triggerData);

            var targetData = BattleGds.Instance.GetGds<Gds.GdsPvpNewTarget>().GetItemById(PvpNewSkill.TargetId);

            if (targetData == null)
            {
                BattleLogicHelper.LogError(string.Format("从{0}中未加载到ID为{1}的技能数据表", "PvpNewTarget", PvpNewSkill.TargetId));
                return;
            }

            TargetLogic = new TargetLogic.TargetLogic();
            TargetLogic.InitTargetLogic(_skillManagerLogic.PlayerLogic, targetData);
            foreach (var effectId in PvpNewSkill.EffectId)
            {
                var skillEffect = BattleGds.Instance.GetGds<Gds.GdsPvpNewEffect>().GetItemById(effectId);
                if (skillEffect == null)
                {
                    BattleLogicHelper.LogError(string.Format("未加载到Id为{0}的SkillEffect数据", effectId));
                    continue;
                }
                _pvpNewEffects.Add(skillEffect);

            }
        }

        public void UpdateSkillLogic()
        {
            CheckAndEffectTargets();
        }

        /// <summary>
        /// Asks the trigger logic only when the skill is idle: not casting, not queued, not within
        /// its effect time and not in cooldown. If any of these holds, it returns false without
        /// consulting the trigger.
        /// </summary>
        public bool TriggerSkill(TriggerLogicType triggerLogicType, object param)
        {
            if (IsCasting)
            {
                return false;
            }

            if (IsInCache)
            {
                return false;
            }

            if (IsEffecting())
            {
                return false;
            }

            if (IsCd())
            {
                return false;
            }

            var triggerResult = _triggerLogic.Trigger(triggerLogicType, _skillManagerLogic.PlayerLogic, param);

            return triggerResult;
        }

        /// <summary>
        /// Skips all those gates, so it reports whether the trigger condition holds right now, even
        /// during cooldown or casting.
        /// </summary>
        public bool ForceTriggerSkill(TriggerLogicType triggerLogicType, object param) //强行触发，主要用于外部直接查询
        {
            var triggerResult = _triggerLogic.Trigger(triggerLogicType, _skillManagerLogic.PlayerLogic, param);

            return triggerResult;
        }


        /// <summary>
        /// Starts timing only when targets were found. A failed search leaves the timers untouched,
        /// so the skill does not enter cooldown.
        /// </summary>
        public bool CastSkill()
        {
            if (!FindAndStoreTargets())
            {
                return false;
            }

            OnSkillBegin();
            return true;
        }

        public bool IsCastSkillOver()
        {
            if (IsEffecting())
            {
                return false;
            }
            return true;
        }

        public void OnSkillBegin()
        {
            IsCasting = true;
            _castBeginTime = BattleManagerLogic.Instance.Timestamp;
            _coolDown = (FixedMath.Fix32) PvpNewSkill.CoolDown * (FixedMath.Fix32) 0.001;
            _effectTime = (FixedMath.Fix32) PvpNewSkill.EffectTime * (FixedMath.Fix32) 0.001;
            _beforeTime = (FixedMath.Fix32) PvpNewSkill.BeforeTime * (FixedMath.Fix32) 0.001;
            _attackTime = (FixedMath.Fix32) PvpNewSkill.AttackTime * (FixedMath.Fix32) 0.001;
        }

        public void OnSkillOver()
        {
            IsCasting = false;
            _hadEffectedTargets = false;
            _targetList.Clear();
        }

        /// <summary>
        /// A normal attack (SkillType 1) with a live forced target keeps that target without
        /// searching. Otherwise TargetLogic is queried. An empty result fails and, for a normal
        /// attack, clears both forced targets; a hit makes a normal attack lock its first target as
        /// both attack and move target.
        /// </summary>
        private bool FindAndStoreTargets()
        {
            _targetList?.Clear();
            var playerLogic = _skillManagerLogic.PlayerLogic.Entity.CurrentAttackTarget; //如果技能是普攻，而且已经指定了存活的目标，就保留已经指定的目标
            var hasPointTarget = PvpNewSkill.SkillType == 1 && playerLogic != null && !playerLogic.Entity.IsDead;
            if (hasPointTarget)
            {
                if (_targetList == null)
                {
                    _targetList = new List<PlayerLogic>();
                }
                _targetList.Add(_skillManagerLogic.PlayerLogic.Entity.CurrentAttackTarget); 
                return true;
            }

            _targetList = TargetLogic.FindTargetList();
            if (_targetList == null || _targetList.Count == 0)
            {
                if (PvpNewSkill.SkillType == 1) //普攻则清除指定目标
                {
                    _skillManagerLogic.PlayerLogic.Entity.CurrentAttackTarget = null;
                    _skillManagerLogic.PlayerLogic.Entity.CurrentMoveToTarget = null;
                }
                return false;
            }

            if (PvpNewSkill.SkillType == 1) //如果是普攻，查找成功后就指定查找的第一个目标为下一个攻击目标,因为没有指定目标的时候攻击范围也更新会找不到目标
            {
                _skillManagerLogic.PlayerLogic.Entity.CurrentAttackTarget = _targetList[0];
                _skillManagerLogic.PlayerLogic.Entity.CurrentMoveToTarget = _targetList[0];
            }

            return true;
        }

        /// <summary>
        /// Called every tick of the cast. It waits out the before-time, then applies effects to all
        /// stored targets once.
        /// </summary>
        private void CheckAndEffectTargets()
        {
            if (_hadEffectedTargets)
            {
                return;
            }

            if (IsInBeforeTime() == true)
            {
                return;
            }

            foreach (var playerLogic in _targetList)
            {
                EffectTarget(playerLogic);
            }
            _hadEffectedTargets = true;
        }

        /// <summary>
        /// Each target gets one damage record per loaded effect, so 3 targets with 2 effects create
        /// 6, and each record carries the attack time.
        /// </summary>
        private void EffectTarget(PlayerLogic playerLogic)
        {
            foreach (var pvpNewEffect in _pvpNewEffects)
            {
                BattleManagerLogic.Instance.EffectManagerLogic.CreateSkillDamage(_skillManagerLogic.PlayerLogic, playerLogic, PvpNewSkill, pvpNewEffect, _attackTime);
            }
        }

        /// <summary>
        /// Converts Parameter2 from thousandths when HaveSection is 1, so 2500 gives 2.5; otherwise
        /// it returns 0.
        /// </summary>
        public FixedMath.Fix32 GetStopDistance()
        {
            if (TargetLogic.PvpNewTarget.HaveSection == 1)
            {
                return (FixedMath.Fix32) TargetLogic.PvpNewTarget.Parameter2*(FixedMath.Fix32) 0.001;
            }
            return FixedMath.Fix32.Zero;
        }

    }
}
