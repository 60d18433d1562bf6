/*
 * GlobalTimer keeps named countdowns measured against server time. Register backdates a start by
 * the elapsed time already spent, and BindCallback then attaches handlers. Each FixedUpdate fires
 * and removes every finished timer, then roughly once per second of fixed time calls OnSecond on
 * all remaining timers. GuidHelper builds keys by prefixing a type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Model
{
    public static class GuidHelper
    {
        /// <summary>
        /// typeof(T) converts to its full type name, so "a".Guid&lt;Timer&gt;() gives
        /// "Assets.CustomAssets.Scripts.Model.Timera".
        /// </summary>
        public static string Guid<T>(this string key)
        {
            return typeof(T) + key;
        }
    }

    public class Timer
    {
        /// <summary>
        /// Start and Duration are in seconds, derived from server milliseconds divided by 1000.
        /// </summary>
        public double StartTs;
        public float Duration;
        public Action OnSecond;
        public Action OnFinished;

        public bool IsFinished
        {
            get { return Utility.GetServerTime() / 1000 - StartTs >= Duration; }
        }
    }

    public class GlobalTimer : Singleton<GlobalTimer>
    {
        private readonly Dictionary<string, Timer> _timerObjs = new Dictionary<string, Timer>();
        
        public GlobalTimer()
        {
            
        }

        public void Register(string guid, long elapsedMs, long durationMs)
        {
            var item = new Timer();
            // For example, elapsedMs 5000 with durationMs 30000 finishes 25 s later. Registering
            // the same guid again replaces the timer and drops its bound callbacks.
            item.StartTs = (Utility.GetServerTime() - elapsedMs) / 1000;
            item.Duration = durationMs * 1.0f / 1000;

            _timerObjs[guid] = item;
        }

        public void UnRegister(string guid)
        {
            if(guid == null) return;
            _timerObjs.Remove(guid);
        }

        public Timer GetTimer(string guid)
        {
            // An unknown or already-finished guid makes the indexer throw KeyNotFoundException.
            return _timerObjs[guid];
        }

        private float _counter;

        void FixedUpdate()
        {
            // Finished keys are collected first, because removing entries while enumerating the
            // dictionary would throw.
            var finished = _timerObjs.Where(item => item.Value.IsFinished).Select(item => item.Key).ToList();
            foreach (var item in finished)
            {
                // OnFinished fires once and the timer is then removed, so it gets no further
                // OnSecond.
                Utility.SafePostEvent(_timerObjs[item].OnFinished);
                _timerObjs.Remove(item);
            }

            // _counter starts at 0, so the first FixedUpdate ticks at once; after that it is reset
            // to 1 and drained by fixedDeltaTime.
            if (_counter <= 0)
            {
                _counter = 1;
                foreach (var item in _timerObjs)
                {
                    Utility.SafePostEvent(item.Value.OnSecond);
                }
            }
            else
            {
                _counter -= UnityEngine.Time.fixedDeltaTime;
            }
        }

        public void BindCallback(string guid, Action onSecondCb)
        {
            // Binding to a guid that is not registered is silently ignored, so Register must come
            // first.
            if (_timerObjs.ContainsKey(guid))
            {
                _timerObjs[guid].OnSecond += onSecondCb;
            }
        }

        public void UnbindCallback(string guid, Action onSecondCb)
        {
            if (_timerObjs.ContainsKey(guid))
            {
                _timerObjs[guid].OnSecond -= onSecondCb;
            }
        }

        public void BindCallback(string guid, Action onSecondCb, Action onFinishedCb)
        {
            if (_timerObjs.ContainsKey(guid))
            {
                _timerObjs[guid].OnSecond += onSecondCb;
                _timerObjs[guid].OnFinished += onFinishedCb;
            }
        }

        public void UnbindCallback(string guid, Action onSecondCb, Action onFinishedCb)
        {
            if (_timerObjs.ContainsKey(guid))
            {
                _timerObjs[guid].OnSecond -= onSecondCb;
                _timerObjs[guid].OnFinished -= onFinishedCb;
            }
        }
    }
}
