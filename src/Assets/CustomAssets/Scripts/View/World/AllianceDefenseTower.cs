/*
 * Drives the beam effects of an alliance defense tower on the world map. Awake finds the two
 * emitter transforms and the hit effect, then starts with every effect stopped. When a hostile
 * march enters the trigger, it becomes the target and all three particle systems play. LateUpdate
 * turns both emitters toward that target and keeps the hit effect on it. The effects stop when the
 * target is gone or inactive, or when any collider leaves the trigger. SetData must run first so
 * the alliance id is known when marches arrive.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.ModelView.World;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class AllianceDefenseTower : MonoBehaviour
    {
        private Transform _l;
        private ParticleSystem _lPs;
        private Transform _r;
        private ParticleSystem _rPs;
        private Transform _hit; //命中点
        private ParticleSystem _hitPs;
        private Transform _target;
        private Vector3 _targetPos = Vector3.zero;

        private long _allianceId = 0;
        private AllianceBuildingInfo _allianceBuilding;
        
        private void Awake()
        {
            // Each lookup runs only while the field is still unset; FindChildDeep searches nested
            // children by name.
            if (_l == null)
            {
                _l = transform.FindChildDeep("L").transform;
            }

            if (_r == null)
            {
                _r = transform.FindChildDeep("R").transform;
            }

            if (_lPs == null)
            {
                _lPs = _l.FindChildDeep("Fx").GetComponent<ParticleSystem>();
            }

            if (_rPs == null)
            {
                _rPs = _r.FindChildDeep("Fx").GetComponent<ParticleSystem>();
            }
            
            if (_hit == null)
            {
                _hit = transform.FindChildDeep("Fire").transform;
            }
            if (_hitPs == null)
            {
                _hitPs = _hit.GetComponent<ParticleSystem>();
            }

            // Starting stopped keeps every effect off until a qualifying march enters.
            StopFire();
        }

        private void LateUpdate()
        {
            if (_target!=null && _target.gameObject.activeInHierarchy)
            {
                _targetPos = _target.position;
                // Flattening the aim point to the emitter's height makes both emitters turn only
                // around the vertical axis.
                _targetPos.y = _l.position.y;
                // A new DOLookAt tween lasting one frame starts every frame, so the rotation
                // follows a moving target.
                _l.DOLookAt(_targetPos, Time.deltaTime);
                _r.DOLookAt(_targetPos, Time.deltaTime);
                _hit.position = _target.position;
            }
            else
            {
                // Runs every frame while there is no live target, so the effects stay stopped even
                // if the target was deactivated without a trigger exit.
                _lPs.Stop();
                _rPs.Stop();
                _hitPs.Stop();
            }
        }

        public void SetData(AllianceBuildingInfo allianceBuildingInfo)
        {
            _allianceId = allianceBuildingInfo.AllianceId;
            _allianceBuilding = allianceBuildingInfo;
        }

        private void OnTriggerEnter(Collider other)
        {
            EDebug.Log("DefenseTower > OnTriggerEnter: " + other.gameObject.name);
            // Every collider entering the trigger is expected to carry a MarchArmyModelView.
            MarchInfo marchInfo = other.gameObject.GetComponent<MarchArmyModelView>().MarchInfo;
            if (marchInfo.MarchState == MarchState.GoBack)
            {
                return;
            }
            // Fires only at a march from another alliance whose PassiveIdAlliance is this tower's
            // alliance. For example, with tower alliance 7, a march of alliance 3 with
            // PassiveIdAlliance 7 is targeted, while one with PassiveIdAlliance 5 is ignored.
            if (marchInfo.Alliance == _allianceId || marchInfo.PassiveIdAlliance != _allianceId)
            {
                return;
            }
            _target = other.transform;
            EDebug.Log("DefenseTower > OnTriggerEnter: " + other.gameObject.name);
            Fire();

        }

        private void Fire()
        {
            // Passing true also plays child particle systems.
            _lPs.Play(true);
            _rPs.Play(true);
            _hitPs.Play(true);
        }

        private void OnTriggerExit(Collider other)
        {
            // Any leaving collider clears the target, not only the one being fired at.
            StopFire();
            EDebug.Log("DefenseTower > OnTriggerExit: " + other.gameObject.name);
        }

        private void StopFire()
        {
            _target = null;
            _lPs.Stop(true);
            _rPs.Stop(true);
            _hitPs.Stop(true);
        }
    }
}
