/*
 * Fires bullets and muzzle effects from named hang points on a unit. InitGun must run first: it
 * resolves the HangPointList names into transforms and starts a coroutine that loads the bullet,
 * muzzle and hit effect prefabs and registers each as a pool under its name. Fire then spawns a
 * muzzle effect and a bullet for each chosen hang point. Each bullet is a logic object from
 * CreateLogicBullet carrying a pooled effect model, and it gets this gun in InitBullet so it can
 * copy the settings below. Subclasses override CreateLogicBullet to choose a logic prefab whose
 * Bullet subclass reads their extra fields.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using UnityEngine;
using UnityEngine.Serialization;
using BulletType = Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets.BulletType;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Guns
{
    /// <summary>
    /// One hit sound entry. Bullet.OnHit plays the named sound when its type suits the target's
    /// unit type.
    /// </summary>
    [System.Serializable]
    public class BulletAudioInfo
    {
        public BulletHitAudioType BulletHitAudioType;       //命中音效类型
        public string BulletHitAudioName;                   //命中音效名称
    }
    public class Gun : MonoBehaviour
    {
        public Weapon Weapon { get; private set; }

        public string FireEffectName;
        public string FireAudioName;
        public string BulletPrefabName;
        public string HitEffectPrefabName;
        /// <summary>
        /// Chooses whether Fire uses every hang point or one at random.
        /// </summary>
        public GunFireType GunFireType;
        public List<string> HangPointList;

        [Header("BulletParams:")]
        public BulletType BulletType;
        public BulletFlyType BulletFlyType;
        public float BulletSpeed;
        
        /// <summary>
        /// Aim offset past the target, turned to the bullet's horizontal approach direction; zero
        /// makes bullets follow the target instead.
        /// </summary>
        public Vector3 BulletTargetOffect;
        /// <summary>
        /// Seconds the pool waits after a hit before taking back the bullet's effect model.
        /// </summary>
        public float TimeToDestroy;
        public List<BulletAudioInfo> BulletAudioInfoList;

        /// <summary>
        /// Roll threshold, out of 100, for creating the hit effect.
        /// </summary>
        [Range(0, 100)]
        public float HitEffectChance = 100;
        public float HitEffectDestroyTime = 3;

        protected const string BulletPrefabPath = "Prefabs/Pvp/Bullets/";
        protected const string FireEffectPath = "Prefabs/Pvp/ShootsEffects/";
        protected const string HitPrefabPath = "Prefabs/Pvp/HitEffects/";

        /// <summary>
        /// Resolved hang points. Names that could not be found are logged and left out, so indices
        /// here can differ from those in HangPointList.
        /// </summary>
        private readonly List<Transform> _hangPointList = new List<Transform>();
        
        public virtual void InitGun(Weapon weapon)
        {
            Weapon = weapon;

            //初始化挂点
            for (int i = 0; i < HangPointList.Count; i++)
            {
                Transform hangPoint = weapon.PlayerView.HangPointCtrl.GetHangPointByName(HangPointList[i]);
                if (hangPoint == null)
                {
                    EDebug.LogError("未找到挂点" + HangPointList[i]);
                    continue;
                }
                _hangPointList.Add(hangPoint);
            }

            //初始化子弹和特效
            StartCoroutine(LoadPrefab());
        }

        /// <summary>
        /// A prefab is loaded only if no pool under its name is registered yet. The three loads run
        /// in sequence, each waiting for the previous one.
        /// </summary>
        private IEnumerator LoadPrefab()
        {
            //加载子弹
            if (BulletPrefabName != string.Empty && !SingletonUnity<GameObjectPoolMgr>.Instance.IsRegistedGameObjectPool(BulletPrefabName))
            {
                ResourceRequest bRL = Resources.LoadAsync<GameObject>(BulletPrefabPath + BulletPrefabName);
                yield return bRL;
                var bulletPrefab = bRL.asset as GameObject;
                if (bulletPrefab == null)
                {
                    EDebug.LogError(BulletPrefabPath + BulletPrefabName + "未找到");
                }
                else
                {
                    // The pool is keyed by the bare prefab name, which later Spawn calls look up.
                    SingletonUnity<GameObjectPoolMgr>.Instance.RegistGameObjectPool(BulletPrefabName, bulletPrefab, 0, false);
                }
            }

            //加载枪口特效
            if (FireEffectName != string.Empty && !SingletonUnity<GameObjectPoolMgr>.Instance.IsRegistedGameObjectPool(FireEffectName))
            {
                ResourceRequest fRL = Resources.LoadAsync<GameObject>(FireEffectPath + FireEffectName);
                yield return fRL;
                var fireEffectPrefab = fRL.asset as GameObject;
                if (fireEffectPrefab == null)
                {
                    EDebug.LogError(FireEffectPath + FireEffectName + "未找到");
                }
                else
                {
                    SingletonUnity<GameObjectPoolMgr>.Instance.RegistGameObjectPool(FireEffectName, fireEffectPrefab, 0, false);
                }
            }

            //加载命中特效
            if (HitEffectPrefabName != string.Empty && !SingletonUnity<GameObjectPoolMgr>.Instance.IsRegistedGameObjectPool(HitEffectPrefabName))
            {
                ResourceRequest hRL = Resources.LoadAsync<GameObject>(HitPrefabPath + HitEffectPrefabName);
                yield return hRL;
                var hitEffectPrefab = hRL.asset as GameObject;
                if (hitEffectPrefab == null)
                {
                    EDebug.LogError(HitPrefabPath + HitEffectPrefabName + "未找到");
                }
                else
                {
                    SingletonUnity<GameObjectPoolMgr>.Instance.RegistGameObjectPool(HitEffectPrefabName, hitEffectPrefab, 0, false);
                }
            }
        }

        //开火
        public void Fire(PlayerView targetPlayerView)
        {
            // BothHangPoint fires from every resolved hang point but plays the fire sound only
            // once, at the first one. An empty list fires nothing.
            if (GunFireType == GunFireType.BothHangPoint)
            {
                for (int i = 0; i < _hangPointList.Count; i++)
                {
                    CreateFireEffect(_hangPointList[i]);
                    CreateBullet(targetPlayerView, _hangPointList[i]);
                    if (i == 0)
                    {
                        AudioManager.Instance.PlayAudio3DDontFollow(AudioTemplateType.Battle, FireAudioName, _hangPointList[0].position);
                    }
                }
            }
            else if (GunFireType == GunFireType.RandomHangPoint)
            {
                // RandomHangPoint uses one hang point chosen uniformly; any other GunFireType
                // fires nothing.
                if (_hangPointList != null && _hangPointList.Count > 0)
                {
                    int hangPointIndex = Random.Range(0, _hangPointList.Count);
                    Transform hangPointTrans = _hangPointList[hangPointIndex];
                    CreateFireEffect(hangPointTrans);
                    CreateBullet(targetPlayerView, hangPointTrans);
                    AudioManager.Instance.PlayAudio3DDontFollow(AudioTemplateType.Battle, FireAudioName, hangPointTrans.position);
                }
            }
        }

        protected virtual GameObject CreateLogicBullet()
        {
            // The logic bullet is loaded and instantiated on every shot rather than pooled;
            // Bullet.OnHit destroys it.
            GameObject bulletPrefab = Resources.Load<GameObject>("Prefabs/Pvp/BulletLogic/" + "Bullet");
            return Instantiate(bulletPrefab);
        }

        //执行开火特效
        private void CreateFireEffect(Transform hangPoint)
        {
            if (string.IsNullOrEmpty(FireEffectName))
            {
                return;
            }

            if (hangPoint == null)
            {
                return;
            }

            GameObject fireEffectObj = SingletonUnity<GameObjectPoolMgr>.Instance.Spawn(FireEffectName);
            fireEffectObj.transform.position = hangPoint.position;
            fireEffectObj.transform.rotation = hangPoint.rotation;
            fireEffectObj.transform.localScale = Vector3.one;
            // The muzzle effect goes back to its pool after 2 seconds.
            SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(fireEffectObj, 2);
        }

        //执行开火子弹
        private void CreateBullet(PlayerView targetPlayerView, Transform hangPoint)
        {
            if (string.IsNullOrEmpty(BulletPrefabName))
            {
                return;
            }

            if (hangPoint == null)
            {
                return;
            }

            // A missing name, hang point or target means no bullet is made, though the muzzle
            // effect may already have played.
            if (targetPlayerView == null)
            {
                return;
            }

            GameObject bulletLogicModel = CreateLogicBullet();
            GameObject bulletEffectModel = SingletonUnity<GameObjectPoolMgr>.Instance.Spawn(BulletPrefabName);
            // The effect model sits at the logic object's origin so it moves with the logic
            // object.
            bulletEffectModel.transform.SetParent(bulletLogicModel.transform);
            bulletEffectModel.transform.localPosition = Vector3.zero;
            bulletEffectModel.transform.localRotation = Quaternion.identity;
            bulletEffectModel.transform.localScale = Vector3.one;

            bulletLogicModel.transform.position = hangPoint.position;
            bulletLogicModel.transform.rotation = hangPoint.rotation;
            bulletLogicModel.transform.localScale = Vector3.one;
            // Runs last because InitBullet reads the bullet's final position and its first child.
            bulletLogicModel.transform.GetComponent<Bullet>().InitBullet(this, targetPlayerView);
        }
    }
}
