/*
 * Shoots bursts of projectiles from a gun tower at hostile marches. A qualifying trigger entry
 * sets the target and starts the Fire coroutine, which launches five bullets half a second apart.
 * Each bullet is a clone of the Bullet template, tweened from the gun's Fire point to the target
 * and replaced by a clone of the Boom template on arrival. One second after the burst's final
 * wait, all explosions are destroyed. LateUpdate keeps the gun turned toward the target, and
 * SetData supplies the alliance and building info the entry checks need.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;

using Assets.CustomAssets.Scripts.ModelView.World;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class DefenseTower : MonoBehaviour
    {
        private Transform _gun;
        private Transform _fire;
        private Transform _boom;
        private Transform _bullet;
        private Transform _target;
        private Coroutine _coroutine;
        /// <summary>
        /// These wait objects are reused on every yield instead of being allocated per shot.
        /// </summary>
        private readonly YieldInstruction _wait = new WaitForSeconds(0.5f);
        private readonly YieldInstruction _waitClear = new WaitForSeconds(1.0f);
        private long _allianceId = 0;
        private AllianceBuildingInfo _allianceBuilding;
        /// <summary>
        /// Holds every explosion spawned since the last Clear, across all running Fire coroutines.
        /// </summary>
        private readonly List<GameObject> _booms = new List<GameObject>(0);

        public void SetData(AllianceBuildingInfo allianceBuildingInfo)
        {
            _allianceId = allianceBuildingInfo.AllianceId;
            _allianceBuilding = allianceBuildingInfo;
        }

        protected void Awake()
        {
            // Looked up by direct child name; Boom and Bullet are templates cloned for each shot.
            _gun = transform.Find("ctm_bld_GunTower01_pre");
            _fire = _gun.Find("Fire");
            _boom = transform.Find("Boom");
            _bullet = transform.Find("Bullet");
        }
        
        // Update is called once per frame
        private void LateUpdate()
        {
            if (_target!=null && _target.gameObject.activeInHierarchy)
            {
                // Aims 1.5 units above the target's pivot, the same height the bullets fly to.
                _gun.DOLookAt(_target.position + Vector3.up*1.5f, Time.deltaTime);
            }
        }

        private void OnTriggerEnter(Collider other)
        {
            MarchInfo marchInfo = other.gameObject.GetComponent<MarchArmyModelView>().MarchInfo;
            if (marchInfo.MarchState == MarchState.GoBack)
            {
                return;
            }
            // A tower with no building info, or an unfinished building, never fires.
            if (_allianceBuilding == null || !_allianceBuilding.Complete)
            {
                return;
            }
            if (marchInfo.Alliance == _allianceId || marchInfo.PassiveIdAlliance != _allianceId)
            {
                return;
            }
            _target = other.transform;
            EDebug.Log("DefenseTower > OnTriggerEnter: " + other.gameObject.name);
            // Each qualifying entry starts its own coroutine, so several bursts can overlap and
            // share _booms.
            StartCoroutine(Fire());
        }

        private IEnumerator Fire()
        {
            // Shots leave at 0, 0.5, 1.0, 1.5 and 2.0 s; after a further 0.5 s wait and the 1.0 s
            // clear wait, explosions are removed 3.5 s after the burst starts.
            for (int count = 5; count > 0; --count)
            {
                // Reads _target on each shot, so after OnTriggerExit the remaining shots are
                // skipped while the loop still runs out.
                FireBullet(_target);
                yield return _wait;
            }

            yield return _waitClear;
            Clear();
        }

        private void Clear()
        {
            // Destroys the explosions of every burst, including one still in progress.
            foreach (GameObject boom in _booms)
            {
                Destroy(boom);
            }
            _booms.Clear();
        }
        
        /// <summary>
        /// 发射子弹
        /// </summary>
        /// <param name="target"></param>
        private void FireBullet(Transform target)
        {
            if (target == null || !target.gameObject.activeInHierarchy)
            {
                return;
            }

            Vector3 offset = Vector3.up * 1.5f;
            // The clone is parented to the tower; its first child is the visible effect and must
            // be activated.
            GameObject bullet = Utility.AddChildGameObjectAsLastSibling(_bullet.gameObject, this.transform);
            bullet.transform.position = _fire.position;
            bullet.transform.LookAt(target.position + offset);
            GameObject bulletFx = bullet.transform.GetChild(0).gameObject;
            bulletFx.SetActive(true);
            // The 0.2 s tween flies to where the target was at launch, while the explosion reads
            // the target's position again on completion.
            var t = bullet.transform.DOMove(target.position + Vector3.up * 1.5f, 0.2f);
            t.OnComplete(() =>
            {
                Destroy(bullet);
                // Checks the captured parameter rather than _target, so a bullet already in flight
                // still explodes after the target leaves the trigger, as long as the target object
                // is still active.
                if (target == null || !target.gameObject.activeInHierarchy)
                {
                    return;
                }

                GameObject boom = Utility.AddChildGameObjectAsLastSibling(_boom.gameObject, this.transform);
                _booms.Add(boom);
                boom.transform.position = target.position + offset;
                var dFx = boom.transform.GetChild(0).gameObject;
                dFx.SetActive(true);
                var ps = dFx.GetComponent<ParticleSystem>();
                ps.Play();
            });
        }
        
        private void OnTriggerExit(Collider other)
        {
            // Only clears the target; a running Fire coroutine keeps looping without spawning
            // bullets.
            _target = null;
            EDebug.Log("DefenseTower > OnTriggerExit: " + other.gameObject.name);
        }
    }
}
