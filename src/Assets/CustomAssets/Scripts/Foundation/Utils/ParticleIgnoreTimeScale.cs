/*
 * Advances the ParticleSystem on the same GameObject by real elapsed seconds each frame, so it
 * plays at normal speed whatever Time.timeScale is.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    public class ParticleIgnoreTimeScale : MonoBehaviour
    {
        private double _lastTime = 0;
        private ParticleSystem _particle;

        protected void Awake()
        {
            _particle = GetComponent<ParticleSystem>();
        }

        protected void Start()
        {
            // The first Update measures from here. Without a ParticleSystem component, _particle
            // stays null and Update throws.
            _lastTime = Time.realtimeSinceStartup;
        }

        protected void Update()
        {
            float delatTime = Time.realtimeSinceStartup - (float)_lastTime;
            //粒子播放速度不受时间缩放影响
            _particle.Simulate(delatTime, true, false);
            _lastTime = Time.realtimeSinceStartup;
        }
    }
}
