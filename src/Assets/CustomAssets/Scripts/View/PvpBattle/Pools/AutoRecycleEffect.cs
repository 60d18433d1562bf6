/*
 * Returns a pooled effect to the shared pool once its particle system stops playing, checked each
 * LateUpdate, or when it is disabled while still active. The IsSpawned check keeps it from being
 * despawned twice.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.PvpBattle.Pools
{
    public class AutoRecycleEffect : MonoBehaviour
    {
        private PathologicalGames.SpawnPool _pool;
        private ParticleSystem _com;

        private void Start()
        {
            _pool = Model.SpawnPoolReference.Current;
            _com = GetComponentInChildren<ParticleSystem>();
        }

        private void OnDisable()
        {
            if (_com && gameObject.activeSelf && _pool.IsSpawned(transform))
            {
                _pool.Despawn(transform, false);
            }
        }

        private void LateUpdate()
        {
            if (_com && !_com.isPlaying && _pool.IsSpawned(transform))
            {
                _pool.Despawn(transform, false);
            }
        }
    }
}
