/*
 * Counts three timers down by the fixed time step and fires the static SecondUpdate,
 * FiveSecondUpdate and MinuteUpdate actions at roughly one, five and sixty seconds. Because the
 * events are static fields, every subscriber shares the same three events.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using System;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model
{
    public class ClientTimer : Singleton<ClientTimer>
    {
        public static Action SecondUpdate;
        public static Action MinuteUpdate;

        /// <summary>
        /// 五秒一次的计时器
        /// </summary>
        public static Action FiveSecondUpdate;

        private float _secondTimer;
        private float _5secondTimer;
        private float _minuteTimer;
        /// <summary>
        /// The timers start at zero, so all three events fire on the first call. Each timer is
        /// reset to its full period instead of having the period added, so any overshoot below zero
        /// is dropped: a timer that lands at -0.01 restarts at 1.0, not 0.99.
        /// </summary>
        protected void FixedUpdate()
        {
            _secondTimer -= Time.fixedDeltaTime;
            _5secondTimer -= Time.fixedDeltaTime;
            _minuteTimer -= Time.fixedDeltaTime;
            if(_secondTimer <= 0)
            {
                Utility.SafePostEvent(SecondUpdate);
                _secondTimer = 1.0f;
            }

            if(_5secondTimer <=0)
            {
                Utility.SafePostEvent(FiveSecondUpdate);
                _5secondTimer = 5f;
            }

            if(_minuteTimer <= 0)
            {
                Utility.SafePostEvent(MinuteUpdate);
                _minuteTimer = 60f;
            }
        }
    }
}
