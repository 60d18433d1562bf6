/*
 * Fires projectiles from a pool at the owner's target in PvE. Init must run first to set the
 * owner, cooldown and shots per burst. Activate(true) starts a coroutine that checks every frame
 * whether the cooldown has elapsed and the owner is aimed, then fires a burst with 0.25 s between
 * shots. Update counts the cooldown down while active, and Activate(false) stops all coroutines.
 */
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model;
using System.Collections;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Pve
{
    public class PveProjectileLauncher : MonoBehaviour
    {
        [HideInInspector] private bool _activated;
        /// <summary>
        /// Cooldown in seconds; _timer counts down from it and firing is allowed at zero or below.
        /// </summary>
        private float _cd;
        private PathologicalGames.SpawnPool _effectPool;
        public GameObject FireEffectPrefab;
        public GameObject HitEffectPrefab;
        public Transform LaunchPt;
        private int _nPerFire;
        private IPveLauncherOwner _owner;
        public GameObject ProjectilePrefab;
        private float _timer;
        private Animator _animator;

        public void Init(IPveLauncherOwner owner, float cd, int nPerFire = 1)
        {
            _owner = owner;
            _cd = cd;
            _nPerFire = nPerFire;
            _animator = GetComponentInChildren<Animator>();
        }

        private void Start()
        {
            _effectPool = SpawnPoolReference.Current;
        }

        private void OnEnable()
        {
            // Enabling resets the cooldown and leaves the launcher inactive until Activate(true)
            // is called again.
            _timer = 0;
            _activated = false;
        }

        private void OnDisable()
        {
        }


        public void Activate(bool active)
        {
            if (active)
            {
                _activated = true;
                _Launch();
            }
            else
            {
                _activated = false;
                _Stop();
            }
        }

        private void Update()
        {
            if (!_activated) return;

            // The timer keeps decreasing during a burst's waits, so burst time counts against the
            // cooldown.
            if (_timer > 0)
                _timer -= Time.deltaTime;
        }


        private void _Launch()
        {
            StartCoroutine(_DoEachLaunch(0.25f));
        }

        private void _Stop()
        {
            StopAllCoroutines();
        }

        IEnumerator _DoEachLaunch(float delay)
        {
            while (_activated)
            {
                // Example: cd 1 and nPerFire 3 set the timer to 1, the burst waits 0.75 s, and the
                // next burst comes about 0.25 s after it ends.
                if (_timer <= 0 && _owner.IsAimed())
                {
                    _timer = _cd;
                    for (var i = 0; i < _nPerFire; ++i)
                    {
                        AudioUtil.PlayEffect(AudioNameEnum.World_Default_MarchArmyFire.ToString());

                        if (_animator != null)
                        {
                            _animator.SetTrigger("OnWeaponFire");
                        }

                        // Start may not have run yet, so the pool reference is fetched here if
                        // needed.
                        if (_effectPool == null)
                            _effectPool = SpawnPoolReference.Current;

                        Transform newMissile = _effectPool.Spawn(ProjectilePrefab.transform, LaunchPt.position,
                            Quaternion.identity);
                        var p = newMissile.GetComponent<PveProjectileRenderer>();
                        p.transform.rotation = LaunchPt.rotation;
                        // The target is passed to the projectile at fire time and not updated
                        // during its flight.
                        p.Init(_owner.GetTarget(), _owner.ProjectileSpeed, _owner.Id());
                        p.HitEffectPrefab = HitEffectPrefab;
                        p.Fly();
                        yield return new WaitForSeconds(delay);
                    }
                }

                yield return null;
            }
        }
    }
}
