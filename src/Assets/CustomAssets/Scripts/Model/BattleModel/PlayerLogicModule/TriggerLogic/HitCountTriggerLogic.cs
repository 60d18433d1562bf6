/*
 * Counts hits per skill type and fires once every Parameter1 hits. The count for that skill type
 * then starts again.
 */
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic
{
    /// <summary>
    /// 被攻击触发
    /// </summary>
    public class HitCountTriggerLogic : TriggerLogic
    {
        private readonly Dictionary<int, int> _skillTypeTriggerDic = new Dictionary<int, int>();


        /// <summary>
        /// 从对象池重用之前需刷新数据
        /// </summary>
        public override void ResetFromPool()
        {
            base.ResetFromPool();
            // Counts must not survive pooling, or a reused instance would fire early on counts
            // left by its previous owner.
            _skillTypeTriggerDic.Clear();
        }

        protected override bool Trigger(PlayerLogic playerLogic, object param)
        {
            // The param must be a boxed int; any other object makes this cast throw.
            var skillType = (int) param;

            // A skill type of 0 always passes the filter. Any other value is counted only when it
            // equals the configured TriggerSkillType.
            if (PvpNewTrigger.TriggerSkillType != skillType && skillType!=0)
            {
                return false;
            }

            if (!_skillTypeTriggerDic.ContainsKey(skillType))
            {
                _skillTypeTriggerDic[skillType] = 1;
            }
            else
            {
                _skillTypeTriggerDic[skillType] = _skillTypeTriggerDic[skillType] + 1;
            }

            // With Parameter1 3 the calls go false, false, true, and the count then restarts at 0.
            // A Parameter1 of 1 or less fires on every counted hit.
            if (_skillTypeTriggerDic[skillType] >= PvpNewTrigger.Parameter1)
            {
                _skillTypeTriggerDic[skillType] = 0;
                return true;
            }
            return false;
        }
    }
}
