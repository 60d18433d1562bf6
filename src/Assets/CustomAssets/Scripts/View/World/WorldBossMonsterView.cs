/*
 * Drives the on-map view of a world boss: it loads every boss model, shows only the one its
 * point's config names, and plays attack and death animations in response to global march and
 * death events. Init starts asynchronous loads and GoInit; GoInit waits for every load callback
 * before choosing _currentModel. Until it does, OnMonsterAttack and OnWorldBossDeath return
 * without animating. An attack turns the weapon or body toward the march and starts a loop that
 * fires bullets until that march leaves the Battle state. A death plays the die animation, then
 * asks the viewport to drop this tile's cached point.
 */
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using System.Collections.Generic;
using System.Collections;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using PVE.VIEW;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.Model.ClientSync;
namespace Assets.CustomAssets.Scripts.View.World
{
    public class WorldBossMonsterView : BuildingView
    {
        [SerializeField]
        private Transform BossModelTran;
        /// <summary>
        /// Key into _models for the model shown for this boss; it stays null until GoInit finds the
        /// boss config.
        /// </summary>
        private string _currentModel;
        private Transform _bodyTrans;
        private Transform _weaponTrans;
        /// <summary>
        /// Id of the march being fought; the attack loop looks it up in player data each cycle to
        /// decide when to stop.
        /// </summary>
        private long _marchId;
        private Coroutine _attackCoroutine;

        private Animator _playAni;
        protected Transform _attackAnchor;
        protected Vector3 _target;
        private const string _attackPre = "Zd_Tank_Pao_Bullet";
        private const string _attackEffectPre = "Zd_Tank_Pao_Hit_F";
        private const string _attackAnchorName = "eff_fire_00";
        private Coroutine _deathCoroutine;

        public readonly PVEPlayerViewAnimator animator = new PVEPlayerViewAnimator();

        /// <summary>
        /// GoInit waits until the load-callback count reaches the number of requested models.
        /// </summary>
        private int _modelsCount;
        private int _modelInitCount;

        /// <summary>
        /// Loaded model instances keyed by their asset's name, so the same name is only
        /// instantiated once.
        /// </summary>
        private readonly Dictionary<string, Transform> _models = new Dictionary<string, Transform>();

        protected void Start()
        {
            // Both subscriptions are removed in OnDestroy, so a destroyed view no longer receives
            // these global events.
            MarchArmy.OnMonsterAttack += OnMonsterAttack;
            EventHelper.OnWorldPointDeathChange += OnWorldBossDeath;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            MarchArmy.OnMonsterAttack -= OnMonsterAttack;
            EventHelper.OnWorldPointDeathChange -= OnWorldBossDeath;
        }

        void OnMonsterAttack(MarchArmy march)
        {
            // The event fires for every march; only one in Battle state whose destination X and Z
            // match this point's coordinate, on a point that holds a boss, is handled.
            if (march.GetMarchInfo() != null && march.GetMarchInfo().MarchState == MarchState.Battle && ModelView.PointDataData != null && ModelView.PointDataData.WorldBoss != null && march.GetMarchInfo().To.X == ModelView.PointDataData.Coord.X && march.GetMarchInfo().To.Z == ModelView.PointDataData.Coord.Z)
            {
                // These are stored before the model check, so an attack that arrives before
                // loading finishes still records the march but plays nothing.
                _marchId = march.GetMarchInfo().MarchId;

                _attackAnchor = march.transform;
                _target = march.GetEnemyAttackPos();

                if (_currentModel == null || !_models.ContainsKey(_currentModel)) return;
                _models[_currentModel].gameObject.SetActive(true);


                var headNode = TransformExtension.FindChildDeep(_models[_currentModel], "body");
                if (headNode != null)
                {
                    _bodyTrans = headNode.transform;
                }

                var weaponNode = TransformExtension.FindChildDeep(_models[_currentModel], "weapon");
                if (weaponNode != null)
                {
                    _weaponTrans = weaponNode.transform;
                }

                // The direction is flattened to the XZ plane so the part only turns around the
                // vertical axis.
                var pos = march.GetMarchTarget();
                var m_RelativePos = new Vector3(pos.x, 0f, pos.z) - new Vector3(transform.position.x, 0f, transform.position.z);
                var m_Rotation = Quaternion.LookRotation(m_RelativePos);
                // The weapon is turned when present; otherwise the whole body is, and the fire
                // anchor is searched under whichever part turned.
                if (_weaponTrans != null)
                {
                    _weaponTrans.rotation = m_Rotation;
                    _attackAnchor = _weaponTrans.FindChildDeep(_attackAnchorName).transform;
                }
                else if (_bodyTrans != null)
                {
                    _bodyTrans.rotation = m_Rotation;
                    _attackAnchor = _bodyTrans.FindChildDeep(_attackAnchorName).transform;
                }

                animator.Init(_models[_currentModel]);
                animator.CrossFade(AnimatorType.Both, PVEPlayerViewAnimator.AttackNameHash, 0.1f);
                // A new attack restarts the loop instead of running two loops at once.
                if (_attackCoroutine != null)
                {
                    StopCoroutine(_attackCoroutine);
                }
                _attackCoroutine = StartCoroutine(CheckArmyAttackInternal());



            }
        }


        /// <summary>
        /// One cycle lasts about 1.4 s: the attack animation starts, the shot fires 0.2 s later,
        /// and the march is checked 1.2 s after that.
        /// </summary>
        IEnumerator CheckArmyAttackInternal()
        {
            while (true)
            {
                animator.CrossFade(AnimatorType.Both, PVEPlayerViewAnimator.AttackNameHash, 0.1f);

                yield return new WaitForSeconds(0.2f);

                FireEffectEvent();

                yield return new WaitForSeconds(1.2f);
                var march = PlayerModel.PlayerData.GetMarchInfoByMarchId(_marchId);
                // The loop ends when the march is gone from player data or is no longer fighting,
                // and then the turned part is reset.
                if (march == null || march.MarchState != MarchState.Battle)
                {
                    break;
                }
            }
            ResetBossState();
        }

        void ResetBossState()
        {
            // Uses the same weapon-before-body preference as OnMonsterAttack, so the part that was
            // turned is the one reset to its local rest rotation.
            if (_weaponTrans != null)
            {
                _weaponTrans.localEulerAngles = new Vector3(0f, 0f, 0f);
            }
            else if (_bodyTrans != null)
            {
                _bodyTrans.localEulerAngles = new Vector3(0f, 0f, 0f);
            }
            if (_attackCoroutine != null)
            {
                StopCoroutine(_attackCoroutine);
            }
            _attackCoroutine = null;
        }

        public void FireEffectEvent()
        {
            EDebug.Log("WorldBossMonsterView > boss attack FireEffectEvent", false);

            // Needs _attackAnchor and _target from OnMonsterAttack. This first instance is a
            // muzzle shot at the anchor that goes back to the pool after 0.3 s.
            var bulletObj = SpawnPoolReference.Current.Spawn(_attackPre, transform);

            // The target is raised or lowered to the anchor's height, so the muzzle object faces
            // along a level line.
            _target.y = _attackAnchor.position.y;
            bulletObj.position = _attackAnchor.position;
            bulletObj.LookAt(_target);

            bulletObj.gameObject.SetActive(true);

            Utility.DoWait(() =>
            {
                SpawnPoolReference.Current.Despawn(bulletObj, false);
            }, new WaitForSeconds(0.3f));


            // The second instance is the travelling bullet: BulletAi is added only if absent, then
            // flies from the anchor to the target and uses the hit-effect prefab.
            Transform bulletObj2 = SpawnPoolReference.Current.Spawn(_attackPre, transform);

            MarchTroop.BulletAi com = bulletObj2.gameObject.AddMissingComponent<MarchTroop.BulletAi>();
            com.Shoot(_attackAnchor.position, _target, 20f, _attackEffectPre);
        }

        public override void Init(WorldPoint wp)
        {
            base.Init(wp);
            var resList = NoObjSingleton<WorldMapData>.Instance.GetWorldBossModelList();

            // With three model names the counter must reach 3. Duplicate names still increment it,
            // so the wait in GoInit can finish; an empty list lets it finish at once.
            _modelsCount = resList.Count;
            _modelInitCount = 0;
            for (var i = 0; i < resList.Count; i++)
            {
                CODAssetManager.LoadAsync<GameObject>(resList[i], (obj) =>
                {
                    if (!_models.ContainsKey(obj.name))
                    {
                        var model = Instantiate<GameObject>(obj, BossModelTran, false);
                        // Every model is given a fixed world yaw of -145 degrees.
                        model.transform.eulerAngles = new Vector3(0, -145f, 0);
                        _models.Add(obj.name, model.transform);
                    }
                    _modelInitCount++;
                });
            }
            // GoInit is started through Utility rather than on this component.
            Utility.UtilityStartCoroutine(GoInit());
        }

        IEnumerator GoInit()
        {
            yield return new WaitUntil(() =>
            {
                return _modelInitCount >= _modelsCount ? true : false;
            });
            // Every model is hidden first, so at most the configured one is visible afterwards.
            foreach (var item in _models)
            {
                item.Value.gameObject.SetActive(false);
            }
            // Without boss data the name label is removed and no model is shown.
            if (ModelView.PointDataData == null || ModelView.PointDataData.WorldBoss == null)
            {
                if (_buildingName != null)
                {
                    Destroy(_buildingName.gameObject);
                }
                EDebug.LogError("GdsEnemyField ModelView.PointDataData error", false);
                yield break;
            }
            // The config entry found by the boss's ConfigId gives the model name; if no loaded
            // model has that name, nothing is shown.
            var gdsModel = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(ModelView.PointDataData.WorldBoss.ConfigId);
            if (gdsModel != null)
            {
                _currentModel = gdsModel.Model;
                if (_models.ContainsKey(_currentModel))
                {
                    _models[_currentModel].gameObject.SetActive(true);
                }
            }
        }


        public override void SetName()
        {
            if (_buildingName != null)
            {
                if (ModelView.PointDataData != null)
                {
                    _buildingName.SetData(ModelView.PointDataData);
                }
            }
        }



        void OnWorldBossDeath(TileCoordinate coord)
        {
            // Only reacts when the dead coordinate is this boss's point and its model is ready.
            if (ModelView.PointDataData != null && ModelView.PointDataData.WorldBoss != null && ModelView.PointDataData.Coord.Equals(coord))
            {
                if (_currentModel != null && _models.ContainsKey(_currentModel))
                {
                    if (_deathCoroutine != null)
                    {
                        StopCoroutine(_deathCoroutine);
                    }
                    // Stopping the attack loop first keeps it from fighting the die animation.
                    if (_attackCoroutine != null)
                    {
                        StopCoroutine(_attackCoroutine);
                    }
                    _attackCoroutine = null;

                    animator.Init(_models[_currentModel]);
                    animator.CrossFade(AnimatorType.Both, PVEPlayerViewAnimator.DieNameHash, 0.1f);

                    _deathCoroutine = StartCoroutine(DeathRemove());
                }
            }
        }

        IEnumerator DeathRemove()
        {
            // The 1.5 s gives the die animation time to play before the turned part is reset and
            // the tile is removed.
            yield return new WaitForSeconds(1.5f);
            ResetBossState();

            if (ModelView.PointDataData != null)
            {
                ViewportArea.OnDeleteCacheTilePoint.SafePostEvent(ModelView.PointDataData.Coord);
            }
        }
    }
}
