/*
 * Shows a monster point on the world map, caching one instantiated model per configured model name
 * under this tile. Init reads the monster config, hides every cached model, and shows or
 * asynchronously loads the current one. When a march in battle targets this tile's coordinate,
 * OnMonsterAttack triggers fire and polls that march every second, returning the model to idle
 * once it leaves battle. A death event at this coordinate triggers dead, and 1.5 seconds later
 * asks the viewport to drop the cached tile. Both handlers are subscribed in Start and removed in
 * OnDestroy.
 */
namespace Assets.CustomAssets.Scripts.View.World {
    using System.Collections;
    using System.Collections.Generic;
    using COD.AssetBundles;
    using Com.Albetro.Cod.Protocol;
    using Foundation.Common;
    using Model.ClientSync;
    using Model.ClientSync.Gds;
    using Model.Gds;
    using Model.Player;
    using Model.World;
    using UnityEngine;
    using Vector3 = UnityEngine.Vector3;

    public class MonsterTile : BuildingView {
        /// <summary>
        /// Model name from the monster config for the point shown now; it is the key into _models.
        /// </summary>
        private string _currentModel;
        /// <summary>
        /// March whose battle state the polling coroutine checks.
        /// </summary>
        private long _marchId;

        private Coroutine _attackCoroutine;
        private Coroutine _deathCoroutine;
        /// <summary>
        /// Name of the model being loaded, so repeated Init calls for the same model do not start a
        /// second load.
        /// </summary>
        private string _loadingModel;
        /// <summary>
        /// Kept across Init calls, so a reused tile keeps earlier models hidden and shows only the
        /// current one.
        /// </summary>
        private readonly Dictionary<string, GameObject> _models = new Dictionary<string, GameObject>();

        protected void Start() {
            MarchArmy.OnMonsterAttack += OnMonsterAttack;
            EventHelper.OnWorldPointDeathChange += OnWorldMonsterDeath;
        }

        protected override void OnDestroy() {
            base.OnDestroy();
            MarchArmy.OnMonsterAttack -= OnMonsterAttack;
            EventHelper.OnWorldPointDeathChange -= OnWorldMonsterDeath;
        }

        /// <summary>
        /// Reacts only to a march in battle whose destination X and Z equal this tile's coordinate,
        /// and only while monster data is present.
        /// </summary>
        private void OnMonsterAttack(MarchArmy march) {
            if (march.GetMarchInfo() != null && march.GetMarchInfo().MarchState == MarchState.Battle &&
                ModelView.PointDataData != null && ModelView.PointDataData.MonsterMsg != null &&
                march.GetMarchInfo().To.X == ModelView.PointDataData.Coord.X && march.GetMarchInfo().To.Z == ModelView.PointDataData.Coord.Z) {
                _marchId = march.GetMarchInfo().MarchId;
                // Skipped if the model has not finished loading, because _currentModel is not in
                // _models yet.
                if (_currentModel != null && _models.ContainsKey(_currentModel)) {
                    var animators = _models[_currentModel].GetComponentsInChildren<Animator>();
                    if (animators.Length > 0) {
                        animators[0].SetTrigger("fire");
                    }
                }
                // A running poll is replaced, so a second attacking march takes over the tracked
                // march id.
                if (_attackCoroutine != null) {
                    StopCoroutine(_attackCoroutine);
                }
                _attackCoroutine = StartCoroutine(CheckArmyAttackInternal());
            }
        }

        /// <summary>
        /// Checks once per second. When the tracked march no longer exists or is out of battle, the
        /// loop ends and the first animator of the current model gets the idle trigger.
        /// </summary>
        private IEnumerator CheckArmyAttackInternal() {
            while (true) {
                yield return new WaitForSeconds(1);
                var march = PlayerModel.PlayerData.GetMarchInfoByMarchId(_marchId);
                if (march == null || march.MarchState != MarchState.Battle) {
                    break;
                }
            }
            if (_currentModel != null && _models.ContainsKey(_currentModel)) {
                var animators = _models[_currentModel].GetComponentsInChildren<Animator>();
                if (animators.Length > 0) {
                    animators[0].SetTrigger("idle");
                }
            }
            StopCoroutine(_attackCoroutine);
            _attackCoroutine = null;
        }

        /// <summary>
        /// Cached models are hidden before anything else, so a failed or pending load leaves the
        /// tile with no visible model.
        /// </summary>
        public override void Init(WorldPoint wp) {
            base.Init(wp);
            foreach (var data in _models) {
                data.Value.SetActive(false);
            }
            // Without monster data, the name label's object is destroyed and the tile stays empty.
            if (ModelView.PointDataData == null || ModelView.PointDataData.MonsterMsg == null) {
                if (_buildingName != null) {
                    Destroy(_buildingName.gameObject);
                }
                EDebug.LogError("GdsEnemyField ModelView.PointDataData error");
                return;
            }
            var enemyField = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(ModelView.PointDataData.MonsterMsg.CfgId);
            if (enemyField != null) {
                _currentModel = enemyField.Model;
                if (_models.ContainsKey(enemyField.Model)) {
                    _models[enemyField.Model].SetActive(true);
                } else if (_loadingModel != enemyField.Model) {
                    _loadingModel = enemyField.Model;
                    CODAssetManager.LoadAsync<GameObject>(enemyField.Model, obj => {
                        // The loaded model is shown only if it is still the model for the
                        // current monster.
                        var copy = Instantiate(obj, transform);
                        // If the same name was cached in the meantime, the extra copy is destroyed
                        // so the cache holds one instance per name.
                        if (!_models.ContainsKey(enemyField.Model)) {
                            _models.Add(enemyField.Model, copy);
                            copy.SetActive(enemyField.Model == _currentModel);
                        } else {
                            Destroy(copy);
                        }
                        if (_loadingModel == enemyField.Model) {
                            _loadingModel = null;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// The label text is cleared and only the monster level from the config is shown.
        /// </summary>
        public override void SetName() {
            if (_buildingName != null && ModelView.PointDataData != null && ModelView.PointDataData.MonsterMsg != null) {
                var enemyField = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(ModelView.PointDataData.MonsterMsg.CfgId);
                if (enemyField != null) {
                    _buildingName.SetText(string.Empty);
                    _buildingName.SetLevel(enemyField.Level);
                } else {
                    EDebug.LogError("GdsEnemyField id not find id=" + ModelView.PointDataData.MonsterMsg.CfgId);
                }
            } else {
                EDebug.LogError("GdsEnemyField ModelView.PointDataData null=");
            }
        }

        /// <summary>
        /// Death at this coordinate is handled only once the current model is loaded; otherwise the
        /// event is ignored.
        /// </summary>
        private void OnWorldMonsterDeath(TileCoordinate coord) {
            if (ModelView.PointDataData != null && ModelView.PointDataData.MonsterMsg != null 
                && ModelView.PointDataData.Coord.X == coord.X && ModelView.PointDataData.Coord.Z == coord.Z && _currentModel != null && _models.ContainsKey(_currentModel)) {
                // Both running coroutines are stopped first, so a poll that ends later cannot
                // switch the model back to idle during the dead animation.
                if (_deathCoroutine != null) {
                    StopCoroutine(_deathCoroutine);
                }
                if (_attackCoroutine != null) {
                    StopCoroutine(_attackCoroutine);
                }
                var animators = _models[_currentModel].GetComponentsInChildren<Animator>();
                foreach (var animator in animators) {
                    animator.SetTrigger("dead");
                }
                _deathCoroutine = StartCoroutine(DeathRemove());
            }
        }

        /// <summary>
        /// Waits 1.5 seconds for the dead animation, resets the animators to idle, then posts this
        /// coordinate so the viewport removes the cached tile.
        /// </summary>
        private IEnumerator DeathRemove() {
            yield return new WaitForSeconds(1.5f);
            var animators = _models[_currentModel].GetComponentsInChildren<Animator>();
            foreach (var animator in animators) {
                animator.SetTrigger("idle");
            }
            if (ModelView.PointDataData != null) {
                ViewportArea.OnDeleteCacheTilePoint.SafePostEvent(ModelView.PointDataData.Coord);
            }
        }

        /// <summary>
        /// Only monster points can reuse this view.
        /// </summary>
        public override bool IsSameType(WorldPoint wp) {
            return wp != null && wp.Type == WorldPointType.PointtypeMonster;
        }
    }
}
