/*
 * Gun whose bullets use the SoldierGunBullet logic prefab, which adds an optional second hit
 * effect. InitGun runs the base setup and then starts a second coroutine that loads and pools the
 * extra hit effect prefab from the same hit effect folder. SoldierGunBullet reads the chance and
 * range fields when each bullet starts.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns
{
    public class SoldierGun : Gun
    {
        [Range(0, 100)]
        public float ExtraHitEffectChance = 100;
        /// <summary>
        /// Bounds of r for the extra effect's offset (r, 0, r), so its distance from the hit is
        /// r·√2.
        /// </summary>
        public float HitEffectRangeMin = 5;
        public float HitEffectRangeMax = 10;
        public string ExtraHitEffectPrefabName;
        protected override GameObject CreateLogicBullet()
        {
            GameObject bulletPrefab = Resources.Load<GameObject>("Prefabs/Pvp/BulletLogic/" + "SoldierGunBullet");
            return Instantiate(bulletPrefab);
        }

        public override void InitGun(Weapon weapon)
        {
            base.InitGun(weapon);
            // Runs after the base setup, so this load proceeds alongside the base prefab loading
            // coroutine.
            StartCoroutine(LoadExtraPrefab());
        }

        /// <summary>
        /// Skipped when a pool under this name is already registered; a missing prefab is only
        /// logged.
        /// </summary>
        private IEnumerator LoadExtraPrefab()
        {
            //加载额外命中特效
            if (ExtraHitEffectPrefabName != string.Empty && !SingletonUnity<GameObjectPoolMgr>.Instance.IsRegistedGameObjectPool(ExtraHitEffectPrefabName))
            {
                ResourceRequest hRL = Resources.LoadAsync<GameObject>(HitPrefabPath + ExtraHitEffectPrefabName);
                yield return hRL;
                var hitEffectPrefab = hRL.asset as GameObject;
                if (hitEffectPrefab == null)
                {
                    Foundation.Common.EDebug.LogError(HitPrefabPath + ExtraHitEffectPrefabName + "未找到");
                }
                else
                {
                    SingletonUnity<GameObjectPoolMgr>.Instance.RegistGameObjectPool(ExtraHitEffectPrefabName, hitEffectPrefab, 0, false);
                }
            }
        }
    }
}
