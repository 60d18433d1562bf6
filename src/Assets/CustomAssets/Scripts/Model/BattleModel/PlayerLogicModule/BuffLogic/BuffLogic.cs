/*
 * One buff on a unit, built from a PvpNewBuff row. Init loads its target rule and effect rows,
 * converts the interval and duration from config units by 0.001, and tries a first application at
 * once. Each update applies the buff when due and, once the end time is reached, asks the buff
 * manager to remove and pool it. With a zero interval it applies a single time; otherwise it
 * applies every interval, starting one interval after init.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TargetLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using Assets.CustomAssets.Scripts.Model.Gds;
using FixedMath;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.BuffLogic
{
    public class BuffLogic : IObjectPoolAble
    {
        private PvpNewBuff _pvpNewBuff;
        private BuffManagerLogic _buffManagerLogic;
        private TargetLogic.TargetLogic _targetLogic;

        private readonly List<PvpNewEffect> _pvpNewEffectList = new List<PvpNewEffect>();
        private Dictionary<int, Fix32> _buffEffectNumberDic = new Dictionary<int, Fix32>();
        private Fix32 _interval = Fix32.Zero;
        private Fix32 _duration = Fix32.Zero;
        private Fix32 _effectTime = Fix32.Zero;
        /// <summary>
        /// This flag is used only when the interval is zero, and it lets that buff apply exactly
        /// once.
        /// </summary>
        private bool _canEffect = false;
        public void ResetFromPool()
        {
            _buffEffectNumberDic.Clear();
            _pvpNewBuff = null;
            _buffManagerLogic = null;
            _targetLogic = null;
            _pvpNewEffectList.Clear();
            _interval = Fix32.Zero;
            _duration = Fix32.Zero;
            _effectTime = Fix32.Zero;
            _canEffect = false;
        }

        public void InitBuffLogic(PvpNewBuff pvpNewBuff, BuffManagerLogic buffManagerLogic)
        {
            _pvpNewBuff = pvpNewBuff;
            _buffManagerLogic = buffManagerLogic;
            PvpNewTarget pvpNewTarget = BattleGds.Instance.GetGds<GdsPvpNewTarget>().GetItemById(_pvpNewBuff.TargetId);
            if (pvpNewTarget == null)
            {
                BattleLogicHelper.LogError(string.Format("从{0}中未加载到ID为{1}的技能数据表", "PvpNewTarget", _pvpNewBuff.TargetId));
                // Without a target row the buff stays unapplied, and since _duration is still
                // zero, the first update whose timestamp is at least zero removes it.
                return;
            }
            _targetLogic = new TargetLogic.TargetLogic();
            _targetLogic.InitTargetLogic(_buffManagerLogic.PlayerLogic, pvpNewTarget);

            foreach (int buffEffectId in _pvpNewBuff.EffectId)
            {
                PvpNewEffect pvpNewEffect = BattleGds.Instance.GetGds<GdsPvpNewEffect>().GetItemById(buffEffectId);
                if (pvpNewEffect == null)
                {
                    BattleLogicHelper.LogError(string.Format("未加载到Id为{0}的BuffEffect数据", buffEffectId));
                    continue;
                }
                _pvpNewEffectList.Add(pvpNewEffect);
            }
            _interval = (Fix32)pvpNewBuff.Interval*(Fix32)0.001f;
            // _duration is the battle time at which the buff ends, which CheckAndRemoveEffect
            // compares directly with battle time.
            _duration = BattleManagerLogic.Instance.Timestamp + (Fix32)pvpNewBuff.DurationTime*(Fix32)0.001f;
            // With interval 500 at time 10, _effectTime is 10.5, so the check at init fails and
            // the first application comes at 10.5. With interval 0 the flag makes the init check
            // succeed immediately.
            _effectTime = BattleManagerLogic.Instance.Timestamp + _interval;
            _canEffect = true;

            CheckAndEffectTarget();
        }

        public void UpdateBuffLogic()
        {
            CheckAndEffectTarget();
            CheckAndRemoveEffect();
        }
        
        private void CheckAndEffectTarget()
        {
            if (!CheckCanEffectTarget())
            {
                return;
            }
            List<PlayerLogic> playerLogicList = _targetLogic.FindTargetList();
            // Clearing the flag ends a zero-interval buff's applications, while the new
            // _effectTime schedules the next one for timed buffs.
            _canEffect = false;
            _effectTime = BattleManagerLogic.Instance.Timestamp + _interval;
        }

        private bool CheckCanEffectTarget()
        {
            if (_interval == Fix32.Zero)
            {
                return _canEffect;
            }
            return BattleManagerLogic.Instance.Timestamp >= _effectTime;
        }

        private void CheckAndRemoveEffect()
        {
            if (BattleManagerLogic.Instance.Timestamp >= _duration)
            {
                _buffManagerLogic.RemoveBuff(this);
            }
        }
    }
}
