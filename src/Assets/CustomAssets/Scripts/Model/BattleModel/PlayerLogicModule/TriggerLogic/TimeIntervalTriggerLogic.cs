/*
 * Fires repeatedly once a configured interval has passed on the battle clock. Parameter1 is used
 * in timestamp units, without the thousandths scaling the other triggers apply.
 */
using FixedMath;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic
{
    /// <summary>
    /// 时间间隔触发
    /// </summary>
    public class TimeIntervalTriggerLogic : TriggerLogic
    {
        private Fix32 _lastTimeStamp = Fix32.Zero;

        /// <summary>
        /// 从对象池重用之前需刷新数据
        /// </summary>
        public override void ResetFromPool()
        {
            base.ResetFromPool();
            _lastTimeStamp = Fix32.Zero;
        }

        protected override bool Trigger(PlayerLogic playerLogic, object param)
        {
            // A zero timestamp marks an unarmed trigger. The first call only arms it, setting the
            // mark one interval ahead, so the first firing comes two intervals after that call.
            if (_lastTimeStamp == Fix32.Zero)
            {
                _lastTimeStamp = BattleManagerLogic.Instance.Timestamp + (Fix32)PvpNewTrigger.Parameter1;
                return false;
            }

            // Example: Parameter1 5 and first call at time 10 set the mark to 15. The trigger
            // fires at time 20 or later, moves the mark to that time, and fires again 5 later.
            if (BattleManagerLogic.Instance.Timestamp - _lastTimeStamp >= PvpNewTrigger.Parameter1)
            {
                _lastTimeStamp = BattleManagerLogic.Instance.Timestamp;
                return true;
            }

            return false;
        }
    }
}
