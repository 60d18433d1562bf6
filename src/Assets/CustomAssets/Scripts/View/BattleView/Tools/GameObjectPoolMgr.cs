/*
 * Registry of GameObject pools, created on first access through SingletonUnity. Each pool is
 * indexed by name for Spawn and by prefab instance id. A third map links each tracked object
 * instance to its prefab id, which lets Despawn route an object to its pool without a name. Pools
 * must be registered before Spawn, and a name and a prefab are bound one to one. Registering an
 * existing pair only tops up its pre-created instances, and Despawn can be delayed through a
 * coroutine on this component.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.Tools
{
    public class GameObjectPoolMgr : SingletonUnity<GameObjectPoolMgr>
    {
        /// <summary>
        /// Prefab instance id to pool; holds the same pools as the name map.
        /// </summary>
        private readonly Dictionary<int, GameObjectPool> _gameObjectPoolIdDic = new Dictionary<int, GameObjectPool>();
        private readonly Dictionary<string, GameObjectPool> _gameObjectPoolNameDic = new Dictionary<string, GameObjectPool>();
        /// <summary>
        /// Object instance id to prefab instance id, written by the pools through AddId and cleared
        /// through RemoveId.
        /// </summary>
        private readonly Dictionary<int, int> _idDic = new Dictionary<int, int>();
        /// <summary>
        /// 注册一种对象池
        /// </summary>
        /// <param name="poolName"></param>
        /// <param name="prefab"></param>
        /// <param name="catchNumber">提前存储的对象数量，同步情况下所有使用对象池的地方发生卡顿，防止点击释放特效的时候都发生卡顿</param>
        public void RegistGameObjectPool(string poolName, GameObject prefab, int catchNumber = 0, bool isAsyncCatch = false)
        {
            // A null prefab or empty name is ignored without any log.
            if (prefab == null || string.IsNullOrEmpty(poolName))
                return;

            CreateGameObjectPool(poolName, prefab, catchNumber, isAsyncCatch);
        }

        /// <summary>
        /// 注销某种对象池
        /// </summary>
        /// <param name="poolName"></param>
        public void UnRegistGameObjectPool(string poolName)
        {
            if (string.IsNullOrEmpty(poolName))
                return;

            DestroyGameObjectPool(poolName);
        }

        /// <summary>
        /// 注销全部对象池
        /// </summary>
        public void UnRegistAllGameObjectPool()
        {
            // Both maps hold the same pools, so walking one of them destroys each pool once.
            foreach (var pool in _gameObjectPoolIdDic.Values)
            {
                pool.DestroyGameObjectPool();
            }

            _gameObjectPoolIdDic.Clear();
            _gameObjectPoolNameDic.Clear();
            _idDic.Clear();
        }

        /// <summary>
        /// 生成游戏物体
        /// </summary>
        /// <param name="poolName"></param>
        public GameObject Spawn(string poolName)
        {
            // An unknown name logs an error and returns null, which is why BattleTrapView checks
            // IsRegistedGameObjectPool first.
            if (_gameObjectPoolNameDic.ContainsKey(poolName))
            {
                var pool = _gameObjectPoolNameDic[poolName];
                if (pool != null)
                {
                    return pool.Spawn();
                }
                else
                {
                    EDebug.LogError("对象池生成对象错误，未找到对象池");
                    return null;
                }
            }
            else
            {
                EDebug.LogError("对象池生成对象错误，未找到对象池");
                return null;
            }
        }

        public bool IsRegistedGameObjectPool(string poolName)
        {
            if (_gameObjectPoolNameDic.ContainsKey(poolName))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 放回游戏物体
        /// </summary>
        /// <param name="go"></param>
        public void Despawn(GameObject go)
        {
            if (go == null)
            {
                return;
            }

            // The pool is found through the instance id map, not by name.
            GameObjectPool pool = GetPoolByGameObject(go);
            if (pool != null)
            {
                pool.Despawn(go);
            }
            else
            {
                // Objects the pools no longer track end up destroyed here, including one that was
                // already despawned before.
                EDebug.LogError("对象池放回对象错误，未找到对象对应的池" + go.name);
                RemoveId(go.GetInstanceID());
                Destroy(go);
            }
        }

        /// <summary>
        /// 延时取消对象
        /// </summary>
        /// <param name="go"></param>
        /// <param name="duration"></param>
        public void Despawn(GameObject go, float duration)
        {
            if(go == null)
                return;

            // A zero or negative duration despawns at once.
            if (duration > 0.0f)
            {
                StartCoroutine(DespawnCoroutine(go, duration));
            }
            else
            {
                Despawn(go);
            }
        }

        private IEnumerator DespawnCoroutine(GameObject go, float duration)
        {
            yield return new WaitForSeconds(duration);
            // The object may have been destroyed during the wait; Unity's null comparison catches
            // that.
            if (go != null)
            {
                Despawn(go);
            }
        }

        /// <summary>
        /// 销毁所有对象池中可用的对象，但是对象池不会被销毁
        /// </summary>
        public void DestroyAllGameObjectPoolAvailableGo()
        {
            // The pools stay registered, so later Spawn calls instantiate new objects.
            foreach (GameObjectPool pool in _gameObjectPoolIdDic.Values)
            {
                pool.DestroyAllAvailableGo();
            }
        }

        /// <summary>
        /// 销毁某种对象池中可用的对象， 但是对象池不会被销毁
        /// </summary>
        /// <param name="poolName"></param>
        public void DestroyGameObjectPoolAvailableGo(string poolName)
        {
            if (_gameObjectPoolNameDic.ContainsKey(poolName))
            {
                _gameObjectPoolNameDic[poolName].DestroyAllAvailableGo();
            }
        }

        //================================================================
        //工具方法

        /// <summary>
        /// 销毁某个对象池
        /// </summary>
        /// <param name="poolName"></param>
        private void DestroyGameObjectPool(string poolName)
        {
            if (_gameObjectPoolNameDic.ContainsKey(poolName))
            {
                GameObjectPool pool = _gameObjectPoolNameDic[poolName];
                // The pool destroys its idle objects and drops their ids before both index entries
                // are removed.
                pool.DestroyGameObjectPool();
                _gameObjectPoolIdDic.Remove(pool.PrefabInstanceId);
                _gameObjectPoolNameDic.Remove(poolName);
            }
        }

        /// <summary>
        /// 增加新的Pool
        /// </summary>
        /// <param name="poolName"></param>
        /// <param name="prefab"></param>
        private void CreateGameObjectPool(string poolName, GameObject prefab, int catchNumber, bool isAsyncCatch)
        {
            if (prefab == null)
                return;

            int prefabInstanceId = prefab.GetInstanceID();
            //如果对象池已经存在
            if (_gameObjectPoolIdDic.ContainsKey(prefabInstanceId) &&
                _gameObjectPoolNameDic.ContainsKey(poolName))
            {
                // The pool is taken by prefab id; a catchNumber of 0 adds nothing.
                _gameObjectPoolIdDic[prefabInstanceId].PrePopulate(catchNumber, isAsyncCatch);
            }
            else if (!_gameObjectPoolIdDic.ContainsKey(prefabInstanceId) && !_gameObjectPoolNameDic.ContainsKey(poolName))
            {
                GameObjectPool pool = new GameObjectPool(poolName, prefab, catchNumber, isAsyncCatch, this);
                _gameObjectPoolIdDic[prefabInstanceId] = pool;
                _gameObjectPoolNameDic[poolName] = pool;
            }
            else if (!_gameObjectPoolIdDic.ContainsKey(prefabInstanceId) && _gameObjectPoolNameDic.ContainsKey(poolName))
            {
                EDebug.LogErrorFormat("创建内存池错误，已有使用过此名称{0}的内存池，但是要存储的预制体不是同一个", poolName);
            }
            else if (_gameObjectPoolIdDic.ContainsKey(prefabInstanceId) && !_gameObjectPoolNameDic.ContainsKey(poolName))
            {
                string oldPoolName = _gameObjectPoolIdDic[prefabInstanceId].PoolName;
                EDebug.LogErrorFormat("创建内存池错误，已经使用此预支体注册过内存池，但是使用的内存池名称不是同一个，之前是{0}，现在是{1}", oldPoolName, poolName);
            }
        }

        /// <summary>
        /// Each pool calls this from its constructor; the anchor sits at the manager's origin so
        /// pooled objects inherit no offset.
        /// </summary>
        public Transform CreatePoolChildAnchor(string poolName)
        {
            GameObject go = new GameObject(poolName);
            go.transform.SetParent(transform);
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
            return go.transform;
        }

        public void AddId(int goInstanceId, int prefabInstanceId)
        {
            // Assignment overwrites, so adding an id that is already present is harmless.
            _idDic[goInstanceId] = prefabInstanceId;
        }

        public void RemoveId(int goInstanceId)
        {
            if (_idDic.ContainsKey(goInstanceId))
            {
                _idDic.Remove(goInstanceId);
            }
        }

        private GameObjectPool GetPoolByGameObject(GameObject go)
        {
            if (go == null)
            {
                return null;
            }

            // Two-step lookup: instance id to prefab id, then prefab id to pool; a miss at either
            // step returns null.
            if (_idDic.ContainsKey(go.GetInstanceID()))
            {
                int prefabInstanceId = _idDic[go.GetInstanceID()];
                if (_gameObjectPoolIdDic.ContainsKey(prefabInstanceId))
                {
                    return _gameObjectPoolIdDic[prefabInstanceId];
                }
            }

            return null;
        }
    }
}
