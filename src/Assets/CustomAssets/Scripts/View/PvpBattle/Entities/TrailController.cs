/*
 * Controls the trail particles under a unit. Awake gathers the particle systems and stops them.
 * PlayerViewMove calls BeginTail when a move starts and EndTail when it stops, and DetachTrail
 * unparents the trail before stopping it.
 */
using Assets.CustomAssets.Scripts.View.BattleView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.PvpBattle.Entities
{
    /// <summary>
    /// 坦克拖尾粒子
    /// </summary>
    public class TrailController : MonoBehaviour
    {
        private ParticleSystem[] _particles;

        void Awake()
        {
            // Passing true also collects particle systems on inactive children.
            _particles = GetComponentsInChildren<ParticleSystem>(true);
            for (int i = 0; i < _particles.Length; i++)
            {
                _particles[i].Stop();
            }

            PlayerView pvc = GetComponentInParent<PlayerView>();
            if (pvc == null)
            {
                // A trail that has no PlayerView among its parents is switched off.
                gameObject.SetActive(false);
            }
        }

        public void DetachTrail()
        {
            transform.SetParent(null);
            EndTail();
        }

        public void BeginTail()
        {
            foreach (var particle in _particles)
            {
                // Only idle systems are started, so repeated move orders do not restart a trail
                // that is already running.
                if (!particle.isPlaying)
                {
                    particle.Play();
                }
            }
        }

        public void EndTail()
        {
            foreach (var particle in _particles)
            {
                if (!particle.isStopped)
                {
                    particle.Stop();
                }
            }
        }
    }
}
