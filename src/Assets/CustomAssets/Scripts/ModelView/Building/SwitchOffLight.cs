/*
 * Moves the scene's ambient light between a day and a night intensity. On enable it sets the
 * animator to the current period and starts a coroutine that wakes once a second. When the period
 * from CheckIsDay differs from the stored one, the coroutine fires the opposite animator trigger
 * and ramps RenderSettings.ambientIntensity linearly over Timer seconds, then snaps to the target.
 * The coroutine runs until the component is disabled.
 */
using System;
using System.Collections;

using UnityEngine;

using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.ModelView.Building
{
    /// <summary>
    /// @desc 根据时间调整场景光照
    /// 检测时间每秒一次
    /// 检查时间是否进入日出/日落时间，如果是开始执行日出/日落过渡动画
    /// </summary>
    public class SwitchOffLight : MonoBehaviour
    {
        // 日落时间
        [SerializeField] protected int SunSet = 7;

        // 日升时间
        [SerializeField] protected int SunRaise = 19;

        // 光照度过渡动画时间
        [Range(10f, 60f)]
        [SerializeField] protected float Timer;

        // 光照度过渡动画Animator
        [SerializeField]protected Animator Ani;

        // 日间光照度
        [SerializeField] protected float AmbientIntensityDay = 1;

        // 夜晚光照度
        [SerializeField] protected float AmbientIntensityNight = 0.5f;

        /// <summary>
        /// The period the lighting shows or is moving toward; it flips as soon as a transition
        /// begins.
        /// </summary>
        private bool _isDay;

        /// <summary>
        /// True while a ramp runs; no new period change starts until it ends.
        /// </summary>
        private bool _changing;

        /// <summary>
        /// Seconds elapsed in the current ramp, advanced once per one-second loop.
        /// </summary>
        private float _timer;

        /// <summary>
        /// Start of the ramp, taken from the configured day or night value rather than the live
        /// RenderSettings value.
        /// </summary>
        private float _currentAmbient;

        /// <summary>
        /// 系统时间检查间隔
        /// </summary>
        private readonly YieldInstruction _wait = new WaitForSeconds(1f);

        public bool _isDayNow;

        // 默认光照度
        private float _ambientIntensity;

        private void Awake()
        {
            _ambientIntensity = RenderSettings.ambientIntensity;

            EDebug.Log("Awake >  RenderSettings.ambientIntensity: " + RenderSettings.ambientIntensity, false);
        }

        private void OnEnable()
        {
            Ani.SetTrigger("start");
            _isDay = CheckIsDay();

            // No intensity ramp runs on enable; only the animator is set to the current period.
            Ani.SetTrigger(_isDay ? "night2day" : "day2night");

            _changing = false;
            _timer = 0;
            _isDayNow = _isDay;

            StartCoroutine(CheckPerSecond());
        }

        private void OnDisable()
        {
            StopAllCoroutines();
        }

        public static bool CheckIsDay()
        {
            return true;
        }

        private IEnumerator CheckPerSecond()
        {
            while (true)
            {
                yield return _wait;

                _isDayNow = CheckIsDay();

                // 时间到了，但是没在切换，执行切换动画
                if (!_changing && _isDayNow != _isDay)
                {
                    EDebug.Log("SwitchOffLight > Begin: " + _isDayNow + "   " + DateTime.Now, false);
                    _currentAmbient = _isDay ? AmbientIntensityDay : AmbientIntensityNight;
                    _changing = true;
                    _timer = 0;

                    // The trigger is chosen from _isDay before it is overwritten, so going from
                    // night to day fires night2day.
                    Ani.SetTrigger(!_isDay ? "night2day" : "day2night");

                    _isDay = _isDayNow;
                }

                if (_changing)
                {
                    // The first step is taken in the same pass that starts the ramp, so the first
                    // value applied is already 1/Timer of the way.
                    _timer++;

                    if (_timer <= Timer)
                    {
                        // Example: Timer 10, day 1, night 0.5, going to night. At second 4 the
                        // offset is 4/10 × (0.5 − 1) = −0.2, giving 0.8. At second 11 the count
                        // passes Timer and the intensity snaps to 0.5.
                        float ambient = _isDayNow ? _timer / Timer * (AmbientIntensityDay - AmbientIntensityNight) :
                            _timer / Timer * (AmbientIntensityNight - AmbientIntensityDay);

                        RenderSettings.ambientIntensity = _currentAmbient + ambient;
                    }
                    else
                    {
                        RenderSettings.ambientIntensity = _isDayNow ? AmbientIntensityDay : AmbientIntensityNight;
                        // Settles the animator the same way OnEnable does.
                        Ani.SetTrigger("start");

                        Ani.SetTrigger(_isDayNow ? "night2day" : "day2night");

                        _changing = false;

                        EDebug.Log("SwitchOffLight > End: " + _isDayNow + "   " + DateTime.Now, false);
                    }
                }
            }
            // ReSharper disable once IteratorNeverReturns
        }
    }
}
