/*
 * Holds reusable instances of one prefab on behalf of the pool manager. Idle instances sit
 * inactive in _availableList under a per-pool anchor transform. Spawn takes the first live idle
 * one or instantiates a new one, and Despawn puts an object back. Instances are recorded with the
 * manager by instance id, so the manager can route a Despawn to this pool; Despawn drops that
 * record until the object is spawned again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.Tools
{
    public class GameObjectPool
    {
        /// <summary>
        /// This is the manager's key for the pool; it comes from the prefab, so it names the prefab
        /// rather than any instance.
        /// </summary>
        private readonly int _prefabInstanceId;

        private readonly string _poolName;

        private GameObject _prefab;

        private readonly GameObjectPoolMgr _manager;

        /// <summary>
        /// Parent of every pooled instance, created under the manager's object and named after the
        /// pool.
        /// </summary>
        private readonly Transform _childAnchor;

        /// <summary>
        /// Idle instances, taken from the front; entries destroyed elsewhere compare equal to null
        /// and GetAvailableGameObject skips them.
        /// </summary>
        private readonly List<GameObject> _availableList = new List<GameObject>();

        public int PrefabInstanceId
        {
            get { return _prefabInstanceId; }
        }

        public int AvailableCount
        {
            get { return _availableList.Count; }
        }

        public string PoolName
        {
            get { return _poolName; }
        }

        public GameObjectPool(string poolName, GameObject prefab, int catchNumber, bool isAsyncCatch,
            GameObjectPoolMgr manager)
        {
            _poolName = poolName;
            _prefab = prefab;
            _prefabInstanceId = prefab.GetInstanceID();
            _manager = manager;
            _childAnchor = manager.CreatePoolChildAnchor(poolName);
            // Pre-population runs in the constructor, so registering a pool already fills it.
            PrePopulate(catchNumber, isAsyncCatch);
        }


        /// <summary>
        /// 预先存放一些对象
        /// </summary>
        public void PrePopulate(int catchNumber, bool isAsyncCatch)
        {
            if (isAsyncCatch)
            {
                // The async path borrows the manager's coroutines, since this class is not a
                // MonoBehaviour.
                _manager.StartCoroutine(PrePopulateAsync(catchNumber));
            }
            else
            {
                PrePopulateSync(catchNumber);
            }
        }

        private void PrePopulateSync(int catchNumber)
        {
            // This tops up to catchNumber instead of adding that many: with 3 idle and catchNumber
            // 5, two are created, and zero or negative creates none.
            int needCatchNumber = catchNumber - _availableList.Count;
            for (int i = 0; i < needCatchNumber; i++)
            {
                var go = GameObject.Instantiate(_prefab);
                go.name = _prefab.name + "_" + go.GetInstanceID();
                _availableList.Add(go);
                _manager.AddId(go.GetInstanceID(), _prefabInstanceId);
                go.transform.SetParent(_childAnchor);
                go.SetActive(false);
            }
        }

        private IEnumerator PrePopulateAsync(int catchNumber)
        {
            // The count is fixed before the loop, so spawns during the async fill do not change
            // how many are made.
            int needCatchNumber = catchNumber - _availableList.Count;
            for (int i = 0; i < needCatchNumber; i++)
            {
                var go = GameObject.Instantiate(_prefab);
                go.name = _prefab.name + "_" + go.GetInstanceID();
                _availableList.Add(go);
                _manager.AddId(go.GetInstanceID(), _prefabInstanceId);
                go.transform.SetParent(_childAnchor);
                go.SetActive(false);
                // One instance per frame spreads the instantiation cost.
                yield return null;
            }
        }

        /// <summary>
        /// 生成物体
        /// </summary>
        public GameObject Spawn()
        {
            var go = GetAvailableGameObject();
            if (go == null)
            {
                // Pool is empty, so a new instance is made; it joins _availableList only when
                // despawned.
                go = GameObject.Instantiate(_prefab);
                go.name = _prefab.name + "_PoolObject";
                go.transform.SetParent(_childAnchor);
                _manager.AddId(go.GetInstanceID(), _prefabInstanceId);
            }

            return go;
        }

        /// <summary>
        /// 放回物体
        /// </summary>
        public void Despawn(GameObject go)
        {
            if (go == null)
                return;
            // The Contains guard keeps a repeated despawn from listing the same object twice.
            if (!_availableList.Contains(go))
            {
                _availableList.Add(go);
            }

            go.transform.SetParent(_childAnchor);
            // The id is dropped here, so a second manager-level Despawn of this object no longer
            // finds this pool.
            _manager.RemoveId(go.GetInstanceID());
            go.SetActive(false);
        }

        /// <summary>
        /// 销毁整个对象池及其中物体
        /// </summary>
        public void DestroyGameObjectPool()
        {
            for (int i = 0; i < _availableList.Count; i++)
            {
                var go = _availableList[i];
                if (go != null)
                {
                    _manager.RemoveId(go.GetInstanceID());
                    GameObject.Destroy(go);
                }
            }

            if (_childAnchor != null)
            {
                // Walks backwards because SetParent(null) removes entries from the anchor; the
                // unparented children are instances still in use, which survive the anchor's
                // destruction.
                for (int i = _childAnchor.childCount - 1; i >= 0; i--)
                {
                    var child = _childAnchor.GetChild(i);
                    if (!_availableList.Contains(child.gameObject))
                        child.SetParent(null);
                }
                GameObject.Destroy(_childAnchor.gameObject);
            }

            _availableList.Clear();
            _prefab = null;
        }

        /// <summary>
        /// 销毁所有可再利用物体
        /// </summary>
        public void DestroyAllAvailableGo()
        {
            // Only idle instances are destroyed; objects in use keep working and can still be
            // despawned into the now empty list.
            while (_availableList.Count > 0)
            {
                var go = _availableList[0];
                _availableList.RemoveAt(0);
                _manager.RemoveId(go.GetInstanceID());
                GameObject.Destroy(go);
            }
        }
        //================================================================
        //工具方法

        private GameObject GetAvailableGameObject()
        {
            GameObject go = null;
            // Skips destroyed entries until a live one is found or the list runs out.
            while (_availableList.Count > 0 && go == null)
            {
                go = _availableList[0];
                _availableList.RemoveAt(0);
                if (go != null)
                    go.SetActive(true);
            }

            if (go != null)
            {
                _manager.AddId(go.GetInstanceID(), _prefabInstanceId);
            }

            return go;
        }
    }
}
