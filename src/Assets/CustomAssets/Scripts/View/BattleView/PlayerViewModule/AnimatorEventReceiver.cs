/*
 * Spawns a fire effect when an animation event calls FireEffectEvent. Start finds the owning
 * PlayerView and its eff_fire_00 hang point. Each event loads the effect prefab, registers a pool
 * for it on first use, spawns an instance at the hang point and returns it to the pool after 0.3
 * seconds.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public class AnimatorEventReceiver : MonoBehaviour
    {
        private PlayerView _playerView;
        private Transform _hangPoint;

        private const string FireEffectPath = "Prefabs/Pvp/ShootsEffects/";
        private void Start()
        {
            _playerView = GetComponentInParent<PlayerView>();
            // Unity's bool conversion also treats destroyed objects as missing. Without both
            // objects, _hangPoint stays null and no effect is ever spawned.
            if (_playerView && _playerView.HangPointCtrl)
            {
                _hangPoint = _playerView.HangPointCtrl.GetHangPointByName("eff_fire_00");
            }
        }

        /// <summary>
        /// Private, but an animation event on this GameObject's Animator can call it by name.
        /// </summary>
        private void FireEffectEvent()
        {
            CreateFireEffect();
        }

        private void CreateFireEffect()
        {
            if (_hangPoint == null)
            {
                return;
            }
            var fireEffectCompRes = Resources.Load<GameObject>("Prefabs/Pvp/ShootsEffects/Zd_Bubing_Gun_Shoots");
            if (fireEffectCompRes == null)
            {
                EDebug.LogError("Prefabs/Pvp/ShootsEffects/Zd_Bubing_Gun_Shoots未找到");
                return;
            }
            if (!GameObjectPoolMgr.Instance.IsRegistedGameObjectPool("Zd_Bubing_Gun_Shoots"))
            {
                GameObjectPoolMgr.Instance.RegistGameObjectPool("Zd_Bubing_Gun_Shoots", fireEffectCompRes);
            }
            var fireEffect = GameObjectPoolMgr.Instance.Spawn("Zd_Bubing_Gun_Shoots");
            fireEffect.transform.SetParent(_hangPoint);
            fireEffect.transform.position = _hangPoint.position;
            fireEffect.transform.rotation = _hangPoint.rotation;
            fireEffect.transform.localScale = Vector3.one;
            GameObjectPoolMgr.Instance.Despawn(fireEffect, 0.3f);
        }
    }
}
