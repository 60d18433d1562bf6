/*
 * Plays a trap going off on one player. It places itself at the player and loads the trap's model
 * and effect prefabs from Resources into pooled instances. After a delay it swaps the model for
 * the effect and makes the player react to an explosion hit. InitTrapView must run first, because
 * the loading coroutines read the player and trap it stores. Prefabs loaded here are registered
 * with the shared pool manager under their resource name, so later traps with the same name skip
 * the load.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using UFramework;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.CustomAssets.Scripts.View.BattleView.ScenesObject
{
    public class BattleTrapView : MonoBehaviour
    {
        /// <summary>
        /// Each resource name from the trap is appended to this folder to form the
        /// Resources.LoadAsync path.
        /// </summary>
        private const string TrapPrefabPath = "Prefabs/Pvp/TrapEffects/";

        private PlayerView _playerView;
        private Trap _trap;

        /// <summary>
        /// These are set only when this view did the load itself; if the pool was already
        /// registered they stay null.
        /// </summary>
        private GameObject _trapModelPrefab;
        private GameObject _trapEffectPrefab;

        /// <summary>
        /// Instances spawned under this object; they stay null when the name is empty or the pool
        /// could not be registered.
        /// </summary>
        private GameObject _trapModel;
        private GameObject _trapEffect;

        #region Public Methods

        public void InitTrapView(PlayerView playerView, Trap trap)
        {
            _playerView = playerView;
            _trap = trap;
            // Position is set before either coroutine starts, so spawned children placed at local
            // zero appear at the trap spot.
            SetTrapPosition();
            StartCoroutine(LoadTrapPrefabs());
            // The timer runs alongside loading, and Unity stops an object's coroutines when it is
            // destroyed, so a load plus delay longer than six seconds means ShowEffect never runs.
            StartCoroutine(DestroySelfCorotine());
        }

        #endregion

        #region Private Methods

        private void SetTrapPosition()
        {
            // A value of 4 selects the player's eff_center hang point; any other value uses the
            // player's own position.
            if (_trap.TrapArmyAvailable == 4)
            {
                transform.position = _playerView.HangPointCtrl.GetHangPointByName("eff_center").position;
            }
            else
            {
                transform.position = _playerView.transform.position;
            }
        }

        private IEnumerator LoadTrapPrefabs()
        {
            // An empty resource name skips the model entirely and leaves _trapModel null.
            if (_trap != null && _trap.TrapResource != string.Empty)
            {
                if (!GameObjectPoolMgr.Instance.IsRegistedGameObjectPool(_trap.TrapResource))
                {
                    ResourceRequest resourceRequest =
                        Resources.LoadAsync<GameObject>(TrapPrefabPath + _trap.TrapResource);
                    // Waits until the asynchronous load is done; asset is null when nothing exists
                    // at that path.
                    yield return resourceRequest;
                    _trapModelPrefab = resourceRequest.asset as GameObject;
                    if (_trapModelPrefab == null)
                    {
                        EDebug.LogError(TrapPrefabPath + _trap.TrapResource + "未找到");
                    }
                    else
                    {
                        GameObjectPoolMgr.Instance.RegistGameObjectPool(_trap.TrapResource, _trapModelPrefab, 0);
                    }
                }

                // Checked again instead of assumed, because a failed load leaves the pool
                // unregistered and Spawn would then log an error and return null.
                if (GameObjectPoolMgr.Instance.IsRegistedGameObjectPool(_trap.TrapResource))
                {
                    _trapModel = GameObjectPoolMgr.Instance.Spawn(_trap.TrapResource);
                    _trapModel.transform.SetParent(transform);
                    _trapModel.transform.localPosition = Vector3.zero;
                    _trapModel.transform.localRotation = Quaternion.identity;
                    _trapModel.transform.localScale = Vector3.one;
                    _trapModel.SetActive(true);
                }
            }

            if (_trap != null && _trap.TrapEffect != string.Empty)
            {
                if (!GameObjectPoolMgr.Instance.IsRegistedGameObjectPool(_trap.TrapEffect))
                {
                    ResourceRequest resourceRequest =
                        Resources.LoadAsync<GameObject>(TrapPrefabPath + _trap.TrapEffect);
                    yield return resourceRequest;
                    _trapEffectPrefab = resourceRequest.asset as GameObject;
                    if (_trapEffectPrefab == null)
                    {
                        EDebug.LogError(TrapPrefabPath + _trap.TrapEffect + "未找到");
                    }
                    else
                    {
                        GameObjectPoolMgr.Instance.RegistGameObjectPool(_trap.TrapEffect, _trapEffectPrefab, 0);
                    }
                }

                if (GameObjectPoolMgr.Instance.IsRegistedGameObjectPool(_trap.TrapEffect))
                {
                    _trapEffect = GameObjectPoolMgr.Instance.Spawn(_trap.TrapEffect);
                    _trapEffect.transform.SetParent(transform);
                    _trapEffect.transform.localPosition = Vector3.zero;
                    _trapEffect.transform.localRotation = Quaternion.identity;
                    _trapEffect.transform.localScale = Vector3.one;
                    // The effect starts hidden and is switched on only by ShowEffect.
                    _trapEffect.SetActive(false);
                }
            }

            // Runs ShowEffect as a nested coroutine, so its delay counts from the end of both
            // loads.
            yield return ShowEffect();
        }

        private IEnumerator ShowEffect()
        {
            // Example: a TrapDelayTime of 800 gives 1000 ms, so the wait is 1.0 s plus a random 0
            // to 1 s.
            double showEffectTime = _trap.TrapDelayTime + 200;
            float delay = (float)showEffectTime * 0.001f + Random.Range(0f, 1f);
            yield return new WaitForSeconds(delay);

            if (_trapModel != null)
            {
                _trapModel.SetActive(false);
            }

            if (_trapEffect != null)
            {
                _trapEffect.SetActive(true);
            }

            if (_playerView != null)
            {
                // This runs even when neither prefab was found, so the hit reaction does not
                // depend on the visuals.
                _playerView.OnHit(BulletType.Explode);
            }
        }

        private IEnumerator DestroySelfCorotine()
        {
            yield return new WaitForSeconds(6);
            // Destroying this object also destroys the spawned model and effect, since they are
            // its children.
            Destroy(gameObject);
        }

        #endregion
    }
}
