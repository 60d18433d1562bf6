/*
 * Lazily created singleton that spawns pooled GameObjects by prefab name through
 * GameObjectPoolMgr. On the first request for a name it loads the prefab and registers a pool for
 * it, and later requests reuse that pool. The constants are prefab names, and PVEPlayerBullet is
 * the gun's fallback bullet.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using COD.AssetBundles;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEViewPool : MonoBehaviour
    {
        private static PVEViewPool _instance;
        public const string PVEGroundBullet = "PVEGroundBullet";
        public const string PVEHeroBullet = "PVEHeroBullet";
        public const string PVEPlayerBullet = "PVEPlayerBullet";
        public static PVEViewPool Instance
        {
            get
            {
                if (null == _instance)
                {
                    var viewGo = new GameObject();
                    _instance = viewGo.AddComponent<PVEViewPool>();
                    _instance.name = "PVEViewPool";
                }
                return _instance;
            }
        }

        public void Destroy()
        {
            // Destroys the singleton's GameObject and clears the field, so the next Instance call
            // makes a new one.
            Destroy(_instance.gameObject);
            _instance = null;
        }

        public GameObject Spawn(string prefabName)
        {
            // An empty name skips loading. If the prefab cannot be loaded, the error is logged, no
            // pool is registered, and null is returned.
            if (prefabName != string.Empty && !SingletonUnity<GameObjectPoolMgr>.Instance.IsRegistedGameObjectPool(prefabName))
            {
                var assetPrefab = CODAssetManager.Load<GameObject>(prefabName);
                if (assetPrefab == null)
                {
                    EDebug.LogError(prefabName + "未找到");//资源没找到不应该走到这里
                }
                else
                {
                    SingletonUnity<GameObjectPoolMgr>.Instance.RegistGameObjectPool(prefabName, assetPrefab);
                }
            }
            if(SingletonUnity<GameObjectPoolMgr>.Instance.IsRegistedGameObjectPool(prefabName))
            {
                return SingletonUnity<GameObjectPoolMgr>.Instance.Spawn(prefabName);
            }
            return null;
        }
    }
}
