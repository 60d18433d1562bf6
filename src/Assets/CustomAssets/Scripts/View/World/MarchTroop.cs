/*
 * Spawns and drives the pooled unit models that show one march on the world map. SetMarch picks
 * units from the march action: infantry plus a tank for combat actions, a truck for collecting, a
 * boss model for the world boss, and an aircraft for anything else. It then collects them through
 * AllTroops and either starts each unit's attack loop or turns it toward the destination. Each
 * unit is driven through an ITroopAi adaptor; the attacking adaptors loop in coroutines, spawn
 * muzzle and projectile effects from the shared spawn pool, and despawn them after fixed delays.
 * Clearup returns the units to the pool and clears every reference, so the next SetMarch spawns
 * fresh ones.
 */
namespace Assets.CustomAssets.Scripts.View.World {
    using System.Collections;
    using System.Collections.Generic;
    using Com.Albetro.Cod.Protocol;
    using DG.Tweening;
    using Foundation.Common;
    using Model;
    using UnityEngine;

	public class MarchTroop : MonoBehaviour {
        #region Adaptor

	    /// <summary>
	    /// Common surface over every unit kind, so the march can activate, move, attack and despawn
	    /// a mixed list of units without knowing their types.
	    /// </summary>
	    public interface ITroopAi {
	        void Move(Vector3 target);
	        void Attack(int randomPose, Vector3 target);

	        /// <summary>
	        /// MarchTroop uses this to activate, rotate and despawn the unit's object.
	        /// </summary>
	        Transform Trans { get; }

	        /// <summary>
	        /// Reached from the animator through FireEventReciver, or called directly at the end of
	        /// each attack-loop wait.
	        /// </summary>
	        void FireEffectEvent();
	    }

	    /// <summary>
	    /// Infantry adaptor: its attack loop replays the Attack state and, every 0.6 seconds,
	    /// spawns a short-lived muzzle effect at the fire anchor, aimed at the stored target.
	    /// WorldBossAi reuses its setup and fields.
	    /// </summary>
	    public class SoliderAi : MonoBehaviour, MarchTroop.ITroopAi {
	        /// <summary>
	        /// Stored by AttackInternal before each shot; FireEffectEvent aims at it, so it holds
	        /// the zero vector until the first attack iteration.
	        /// </summary>
	        protected Vector3 _target;
            protected Transform _targetEffectTrans;
            protected Transform _bulletTrans;
            protected Animator _ani;
            protected const string _attackAnchorName = "eff_fire_00";
            protected const string _attackShootsPre = "Wmp_Pt_Gun_Shoots";
            protected Transform _attackAnchor;
            private const string _skillAnchorName = "eff_fire_02";
            private const string _skillPre = "Zd_Bubing_Rpg_Bullet";
            private const string _skillEffectPre = "Zd_Bubing_Rpg_Hit_F";
            private const string _skillShootsPre = "Zd_Bubing_Rpg_Shoots";
            private Transform _skillAnchor;
            /// <summary>
            /// FireEffectEvent spawns nothing while this is false; AttackInternal sets it to true
            /// before every shot.
            /// </summary>
            protected bool _attack = true;

            public Transform Trans {
                get { return transform; }
            }

            /// <summary>
            /// The model must have an Animator among its children, because _ani is dereferenced
            /// straight away. The receiver on the animator's object forwards animation events to
            /// this adaptor, and the anchor is looked up once here and reused for every shot.
            /// </summary>
            protected void Awake() {
                if (_ani == null) {
                    _ani = gameObject.GetComponentInChildren<Animator>();
                }

                var eveReciver = _ani.gameObject.AddMissingComponent<FireEventReciver>();
                eveReciver.TroopAi = this;
                _attackAnchor = transform.FindChildDeep(_attackAnchorName).transform;
            }

	        public virtual void FireEffectEvent() {
	            EDebug.Log("SoliderAi > FireEffectEvent");
                if (_attack) {
                    // The muzzle effect is parented to the unit, placed at the anchor, turned
                    // toward _target, and handed back to the pool 0.3 seconds later.
                    var bulletObj = SpawnPoolReference.Current.Spawn(_attackShootsPre, transform);
                    bulletObj.position = _attackAnchor.position;
                    bulletObj.LookAt(_target);
                    bulletObj.gameObject.SetActive(true);
                    Utility.DoWait(() => {
                        SpawnPoolReference.Current.Despawn(bulletObj);
                    }, new WaitForSeconds(0.3f));
                }
	        }

	        /// <summary>
	        /// Repeats the animator lookup and receiver binding from Awake before playing the Move
	        /// state and turning the unit toward the destination.
	        /// </summary>
	        public virtual void Move(Vector3 target) {
                if (_ani == null) {
                    _ani = gameObject.GetComponentInChildren<Animator>();
                }

                var eveReciver = _ani.gameObject.AddMissingComponent<FireEventReciver>();
                eveReciver.TroopAi = this;
                _ani.Play("Move");
                transform.LookAt(target);
	        }

	        /// <summary>
	        /// Each call replaces the previous endless loop with a new one, so repeated calls do
	        /// not stack their shots.
	        /// </summary>
	        public void Attack(int randomPose, Vector3 target) {
                StopAllCoroutines();
                StartCoroutine(AttackInternal(randomPose, target));
	        }

            /// <summary>
            /// Loops until Attack restarts it or the coroutine is stopped. One iteration stores the
            /// target, faces it, sets the ShootMod blend value to the pose (0 or 1 from SetMarch)
            /// and plays Attack, then fires after 0.6 seconds. The first shot therefore lands 0.6
            /// seconds after Attack, and the next ones follow every 0.6 seconds.
            /// </summary>
            protected virtual IEnumerator AttackInternal(int pose, Vector3 target) {
                while (true) {
                    _target = target;
                    transform.LookAt(_target);
                    _ani.SetFloat("ShootMod", pose);
                    _attack = true;
                    _ani.Play("Attack");
                    yield return new WaitForSeconds(0.6f);
                    FireEffectEvent();
                }
            }
	    }

        /// <summary>
        /// Boss adaptor: uses the same 0.6-second loop as the infantry, but each shot also flattens
        /// the target to the anchor height and launches a travelling projectile.
        /// </summary>
        public class WorldBossAi : SoliderAi {
            private const string _attackPre = "Zd_Tank_Pao_Bullet";
            private const string _attackEffectPre = "Zd_Tank_Pao_Hit_F";

            public override void FireEffectEvent() {
                EDebug.Log("WorldBossAi > FireEffectEvent");
                if (_attack) {
                    var bulletObj = SpawnPoolReference.Current.Spawn(_attackShootsPre, transform);
                    // Setting the target's y to the anchor height makes the muzzle and projectile
                    // fly level. AttackInternal restores the full target before the next shot.
                    _target.y = _attackAnchor.position.y;
                    bulletObj.position = _attackAnchor.position;
                    bulletObj.LookAt(_target);
                    bulletObj.gameObject.SetActive(true);
                    Utility.DoWait(() => {
                        SpawnPoolReference.Current.Despawn(bulletObj);
                    }, new WaitForSeconds(0.3f));

                    var bullet = SpawnPoolReference.Current.Spawn(_attackPre, transform);
                    var bulletAi = bullet.gameObject.AddMissingComponent<BulletAi>();
                    // The projectile moves at 20 units per second, so a target 40 units away is
                    // reached in 2 seconds.
                    bulletAi.Shoot(_attackAnchor.position, _target, 20, _attackEffectPre);
                }
            }

            protected override IEnumerator AttackInternal(int pose, Vector3 target) {
                while (true) {
                    _target = target;
                    transform.LookAt(_target);
                    _ani.SetFloat("ShootMod", pose);
                    _attack = true;
                    _ani.Play("Attack");
                    yield return new WaitForSeconds(0.6f);
                    FireEffectEvent();
                }
            }
        }

        /// <summary>
        /// Tank adaptor: one attack cycle lasts 1.4 seconds. It plays Attack, waits 0.2 seconds,
        /// fires a 1-second muzzle effect plus a projectile, then waits 1.2 seconds.
        /// </summary>
        public class TankAi : MonoBehaviour, ITroopAi {
            private Vector3 _target;

            private Transform _attackAnchor;
            private const string _attackAnchorName = "eff_fire_00";
            private const string _attackPre = "Zd_Tank_Pao_Bullet";
            private const string _attackShootsPre = "Zd_Tank_Pao_Shoots";
            private const string _attackEffectPre = "Zd_Tank_Pao_Hit_F";

            private Animator _ani;

            public Transform Trans {
                get { return transform; }
            }

            protected void Awake() {
                if (_ani == null) {
                    _ani = gameObject.GetComponentInChildren<Animator>();
                }

                var eveReciver = _ani.gameObject.AddMissingComponent<FireEventReciver>();
                eveReciver.TroopAi = this;
                _attackAnchor = transform.FindChildDeep(_attackAnchorName).transform;
            }

            /// <summary>
            /// Unlike the infantry version, there is no _attack gate, so every call spawns both the
            /// muzzle effect and a BulletAi projectile at 20 units per second.
            /// </summary>
            public void FireEffectEvent() {
                var shoots = SpawnPoolReference.Current.Spawn(_attackShootsPre, transform);
                shoots.position = _attackAnchor.position;
                shoots.gameObject.SetActive(true);
                shoots.LookAt(_target);
                Utility.DoWait(() => {
                    SpawnPoolReference.Current.Despawn(shoots);
                }, new WaitForSeconds(1.0f));

                var pic = SpawnPoolReference.Current.Spawn(_attackPre, transform);
                var ai = pic.gameObject.AddMissingComponent<BulletAi>();
                ai.Shoot(_attackAnchor.position, _target, 20, _attackEffectPre);
            }

            public void Attack(int randomPose, Vector3 target) {
                StopAllCoroutines();
                StartCoroutine(AttackInternal(randomPose, target));
            }

            /// <summary>
            /// The animation is started before the wait, so the shot appears 0.2 seconds into the
            /// Attack state. The following 1.2-second wait sets the firing interval.
            /// </summary>
            private IEnumerator AttackInternal(int pose, Vector3 target) {
                while (true) {
                    _ani.Play("Attack");
                    _target = target;
                    EDebug.Log("TankAi > LookAt > _target: " + _target);
                    transform.LookAt(_target);
                    yield return new WaitForSeconds(0.2f);  // sync with _ani.Play("Attack")
                    FireEffectEvent();
                    yield return new WaitForSeconds(1.2f);
                }
            }

            public void Move(Vector3 target) {
                if (_ani == null) {
                    _ani = gameObject.GetComponentInChildren<Animator>();
                }

                var eveReciver = _ani.gameObject.AddMissingComponent<FireEventReciver>();
                eveReciver.TroopAi = this;
                _ani.Play("Move");
                transform.LookAt(target);
            }
        }

	    /// <summary>
	    /// Adaptor for trucks and aircraft: Move only turns the unit to face the destination, and
	    /// both attack and fire events leave it as it is.
	    /// </summary>
	    public class TruckAi : MonoBehaviour, ITroopAi {
            public Transform Trans {
                get { return transform; }
            }

            public void FireEffectEvent() {
            }

	        public void Move(Vector3 to) {
	            transform.LookAt(to);
	        }

	        public void Attack(int randomPose, Vector3 target) {
	        }
	    }

	    /// <summary>
	    /// Projectile mover: uses a DOTween tween to carry the object from start to end at a
	    /// constant speed, then spawns an impact effect there.
	    /// </summary>
	    public class BulletAi : MonoBehaviour {
	        private string _effectPre= string.Empty;

	        public void Shoot(Vector3 from, Vector3 to, float speed, string effect) {
                gameObject.SetActive(true);
                gameObject.layer = LayerMask.NameToLayer("AirUnit");
                // Flight time is distance divided by speed. For example, from (0,0,0) to (30,0,40)
                // at speed 20 it is 50 / 20 = 2.5 seconds.
                var timer = (from - to).magnitude / speed;
                transform.position = from;
                transform.LookAt(to);
	            var tweener = transform.DOMove(to, timer);
                // When the projectile arrives, the impact effect is spawned at the end point. The
                // effect and the projectile are both despawned timer + 1 seconds later, which is
                // 3.5 seconds for the 2.5-second flight above. With an empty effect name nothing
                // is spawned, and this method schedules no despawn for the projectile.
                tweener.OnComplete(() => {
                    if (!string.IsNullOrEmpty(effect)) {
                        EDebug.Log("Tank > Effect: " + effect);
                        var effectTrans = SpawnPoolReference.Current.Spawn(effect, transform);
                        effectTrans.position = to;
                        effectTrans.gameObject.SetActive(true);
                        Utility.DoWait(() => {
                            SpawnPoolReference.Current.Despawn(effectTrans);
                            SpawnPoolReference.Current.Despawn(transform);
                        }, new WaitForSeconds(timer + 1f));
                    }
                });
	        }
	    }

        /// <summary>
        /// Added to the animator's own object because Unity delivers animation events to components
        /// on that object; it forwards them to whichever adaptor bound itself last.
        /// </summary>
        public class FireEventReciver : MonoBehaviour {
            public ITroopAi TroopAi { get; set; }

            public void FireEffectEvent() {
                if (TroopAi != null) {
                    TroopAi.FireEffectEvent();
                }
            }
        }

        #endregion

        #region model data

        /// <summary> 士兵 </summary>
        private const string _soldierPre = "SoldierAttack_Low_01";
        /// <summary> 坦克 </summary>
        private const string _tankPre = "Tank_Low_01";
        /// <summary> 卡车去 </summary>
        private const string _truckPreGo = "worldmap_truck01";
        /// <summary> 卡车回 </summary>
        private const string _truckPreBack = "worldmap_truck02";
        /// <summary> 飞机 </summary>
        private const string _airPre = "worldmap_votl";
        /// <summary> world boss </summary>
        private const string _worldBossPre = "wmp_chr_MarchCommander_pre";
        #endregion

        /// <summary>
        /// One infantry model is spawned under each of these roots, so their count sets the
        /// infantry count.
        /// </summary>
        [SerializeField]
        protected Transform[] SoliderRoots;
        /// <summary>
        /// Parent for the tank, truck, boss and aircraft models, each placed at its local origin.
        /// </summary>
        [SerializeField]
        protected Transform Root;
        /// <summary>
        /// March animator whose TroopMatch state decides whether unit attacks wait for its attack
        /// trigger.
        /// </summary>
        [SerializeField]
		protected Animator Ani;

        /// <summary>
        /// Each field stays null until SetMarch spawns that unit kind, and Clearup sets them back
        /// to null.
        /// </summary>
        protected List<ITroopAi> _soldiers;
        protected ITroopAi _tank;
        protected ITroopAi _truck;
        protected ITroopAi _aircraft;
        protected ITroopAi _worldBoss;
        /// <summary>
        /// Handle to the delayed attack start, kept so Clearup can cancel it; each battle call that
        /// takes the delayed path overwrites it.
        /// </summary>
        private Coroutine _attackWait;

        public void AnimationEvent() {
            
        }

        /// <summary>
        /// Cancels any pending delayed attack, despawns every collected unit, then drops the
        /// references so the next SetMarch spawns new units.
        /// </summary>
        public void Clearup() {
            Utility.UtilityStopCoroutine(_attackWait);
            var troopAis = AllTroops();
            for (var i = 0; i < troopAis.Count; i++) {
                SpawnPoolReference.Current.Despawn(troopAis[i].Trans);
            }
            _soldiers = null;
            _truck = null;
            _tank = null;
            _aircraft = null;
            _worldBoss = null;
        }

        /// <summary>
        /// Builds a new list in a fixed order (infantry, truck, tank, aircraft, boss), skipping
        /// null fields and an empty infantry list.
        /// </summary>
        private List<ITroopAi> AllTroops() {
            var list = new List<ITroopAi>();
            if (_soldiers != null && _soldiers.Count > 0) {
                list.AddRange(_soldiers);
            }

            if (_truck != null) {
                list.Add(_truck);
            }

            if (_tank != null) {
                list.Add(_tank);
            }

            if (_aircraft != null) {
                list.Add(_aircraft);
            }

            if (_worldBoss != null) {
                list.Add(_worldBoss);
            }
            return list;
        }

        /// <summary>
        /// A null march clears everything. Otherwise only the unit kinds missing for the current
        /// action are spawned. Units of other kinds from earlier calls are not removed, so they
        /// stay in AllTroops and get the same commands below.
        /// </summary>
        public void SetMarch(MarchInfo march) {
            if (march == null) {
                Clearup();
                return;
            }

            if (march.MarchAction == MarchAction.AttackAlliance || march.MarchAction == MarchAction.MassAttackAllianceBuilding ||
                march.MarchAction == MarchAction.Monster || march.MarchAction == MarchAction.Player) {
                // Infantry that were already spawned are kept; the move or attack state below is
                // still updated.
                if (_soldiers == null || _soldiers.Count == 0) {
                    _soldiers = new List<ITroopAi>();
                    for (var i = 0; i < SoliderRoots.Length; i++) {
                        var root = SoliderRoots[i];
                        var soliderobj = SpawnPoolReference.Current.Spawn(_soldierPre, root);
                        var ai = soliderobj.gameObject.AddMissingComponent<SoliderAi>();
                        ai.transform.localPosition = Vector3.zero;

                        _soldiers.Add(ai);
                    }
                }

                if (_tank == null) {
                    var tankobj = SpawnPoolReference.Current.Spawn(_tankPre, Root);
                    tankobj.transform.localPosition = Vector3.zero;
                    _tank = tankobj.gameObject.AddMissingComponent<TankAi>();
                }
            } else if (march.MarchAction == MarchAction.Collect) {
                if (_truck == null) {
                    var go = _truckPreGo;
                    // The outbound or return truck is chosen only when the truck is first spawned;
                    // a later GoBack state keeps the truck that already exists.
                    if (march.MarchState == MarchState.GoBack) {
                        go = _truckPreBack;
                    }
                    
                    EDebug.Log("MarchTroop > _trunk: " + go);
                    var obj = SpawnPoolReference.Current.Spawn(go, Root);
                    obj.transform.localPosition = Vector3.zero;
                    _truck = obj.gameObject.AddMissingComponent<TruckAi>();
                }
            } else if (march.MarchAction == MarchAction.WorldBoss) {
                if (_worldBoss == null) {
                    var bossobj = SpawnPoolReference.Current.Spawn(_worldBossPre, Root);
                    bossobj.transform.localPosition = Vector3.zero;
                    _worldBoss = bossobj.gameObject.AddMissingComponent<WorldBossAi>();
                }
            }
            else {
                // Any other action shows the aircraft model, driven by TruckAi, so it only turns
                // toward the destination.
                if (_aircraft == null) {
                    var obj = SpawnPoolReference.Current.Spawn(_airPre, Root);
                    obj.transform.localPosition = Vector3.zero;
                    _aircraft = obj.gameObject.AddMissingComponent<TruckAi>();
                }
            }

            var troopAis = AllTroops();
            for (var i = 0; i < troopAis.Count; i++) {
                troopAis[i].Trans.gameObject.SetActive(true);
            }
            
            // In battle every unit first faces the target point at once, before any attack starts.
            if (march.MarchState == MarchState.Battle) {
                var target = march.ToPoint();
                for (var i = 0; i < troopAis.Count; i++) {
                    troopAis[i].Trans.LookAt(target);
                }
                // The integer Random.Range excludes its upper bound, so pos is 0 or 1, shared by
                // every unit as its ShootMod pose.
                var pos = Random.Range(0, 2);
                // If the march animator is in TroopMatch, it gets the attack trigger and the units
                // start attacking 0.5 seconds later, each reactivated first. In any other state
                // they start attacking at once.
                if (Ani.GetCurrentAnimatorStateInfo(0).IsName("TroopMatch")) {
                    Ani.SetTrigger("attack");
                    _attackWait = Utility.DoWait(() => {
                        for (var i = 0; i < troopAis.Count; i++) {
                            troopAis[i].Trans.gameObject.SetActive(true);
                            troopAis[i].Attack(pos, target);
                        }
                    }, new WaitForSeconds(0.5f));
                } else {
                    for (var i = 0; i < troopAis.Count; i++) {
                        troopAis[i].Attack(pos, target);
                    }
                }
            } else {
                // Outside battle, every unit plays its move behaviour toward the march's
                // destination point.
                var target = march.ToPoint();
                for (var i = 0; i < troopAis.Count; i++) {
                    troopAis[i].Move(target);
                }
            }
            // Applied after spawning, so newly added units also end up on the AirUnit layer.
            transform.ChangeLayersRecursively("AirUnit");
        }
    }
}
