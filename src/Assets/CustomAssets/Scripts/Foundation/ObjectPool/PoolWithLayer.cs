/*
 * Pools prefab instances by position instead of by activation: free instances stay active and are
 * parked at DespawnPosition, and Spawn moves one to SpawnPosition. Preloading has two sources,
 * PrefabPreloadAmountInfoList with a count per entry and PrefabPreloadTrans with CacheCount copies
 * each, and both feed one free list per prefab. A reverse map from instance to prefab lets Despawn
 * return an instance to its own list before raising OnDespawn.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.Serialization;

namespace Assets.CustomAssets.Scripts.Foundation.ObjectPool
{
    public class PoolWithLayer : MonoBehaviour, IPool
    {
        public static Action<Transform> OnSpawn;
        public static Action<Transform> OnDespawn;

        /// <summary>
        /// Number of copies preloaded for each entry of PrefabPreloadTrans; the info list uses its
        /// own Number instead.
        /// </summary>
        [SerializeField] protected int CacheCount = 10;

        [SerializeField] protected int DespawnLayer;
        [SerializeField] protected int SpawnLayer;
        [SerializeField] protected Vector3 DespawnPosition;
        [SerializeField] protected Vector3 SpawnPosition;
        [SerializeField] protected ESpawnDespawnMode Mode;
[SerializeField]
        public List<Pool.PrefabPreloadAmountInfo> PrefabPreloadAmountInfoList;

        [SerializeField] public List<Transform> PrefabPreloadTrans;

        protected Dictionary<Transform, LinkedList<Transform>> _prefabInstanceDictionary;

        private readonly Dictionary<Transform, Transform> _instancePrefabDictionary =
            new Dictionary<Transform, Transform>();

        private Dictionary<Transform, LinkedList<Transform>> PrefabInstanceDictionary
        {
            get
            {
                if (_prefabInstanceDictionary != null) return _prefabInstanceDictionary;
                Init();
                return _prefabInstanceDictionary;
            }
        }

        private void Init()
        {
            _prefabInstanceDictionary = new Dictionary<Transform, LinkedList<Transform>>();
            foreach (Pool.PrefabPreloadAmountInfo info in PrefabPreloadAmountInfoList)
            {
                Transform prefabTransform = info.Prefab;
                if (!_prefabInstanceDictionary.ContainsKey(prefabTransform))
                {
                    _prefabInstanceDictionary.Add(prefabTransform, new LinkedList<Transform>());
                }

                LinkedList<Transform> list = _prefabInstanceDictionary[prefabTransform];
                for (int i = 0; i != info.Number; ++i)
                {
                    Transform trans = Instantiate(prefabTransform);
                    // localPosition is set while the copy has no parent, and SetParent keeps world
                    // position by default, so preloaded copies sit at DespawnPosition in world
                    // space; Despawn later sets the position relative to the current parent.
                    trans.localPosition = DespawnPosition;
                    trans.SetParent(transform);
                    list.AddLast(trans);
                    _instancePrefabDictionary.Add(trans, prefabTransform);
                }
            }

            foreach (var tr in PrefabPreloadTrans)
            {
                Transform prefabTransform = tr;
                if (!_prefabInstanceDictionary.ContainsKey(prefabTransform))
                {
                    _prefabInstanceDictionary.Add(prefabTransform, new LinkedList<Transform>());
                }

                LinkedList<Transform> list = _prefabInstanceDictionary[prefabTransform];
                // Counts add up across both sources: a prefab with Number 3 in the info list that
                // is also in PrefabPreloadTrans with CacheCount 10 gets 13 copies in one list.
                for (int i = 0; i != CacheCount; ++i)
                {
                    Transform trans = Instantiate(prefabTransform);
                    trans.localPosition = DespawnPosition;
                    trans.SetParent(transform);
                    list.AddLast(trans);
                    _instancePrefabDictionary.Add(trans, prefabTransform);
                }
            }
        }

        protected void Awake()
        {
            Init();
        }

        public Transform Spawn(Transform prefab)
        {
            // An unknown prefab is only logged here; the indexer on the next line then throws
            // KeyNotFoundException.
            if (!PrefabInstanceDictionary.ContainsKey(prefab))
            {
                EDebug.LogError("PoolWithLayer > Spawn prefab: " + prefab);
            }

            LinkedList<Transform> linkedlist = PrefabInstanceDictionary[prefab];
            if (linkedlist.Count == 0)
            {
                // Copies made on demand are registered for Despawn but are not parented under the
                // pool.
                Transform trans = Instantiate(prefab);
                _instancePrefabDictionary.Add(trans, prefab);
                trans.localPosition = SpawnPosition;
                return trans;
            }

            // Taking from the front pairs with AddFirst in Despawn, so the most recently returned
            // instance is reused first.
            Transform cachedObj = linkedlist.First.Value;
            linkedlist.RemoveFirst();
            cachedObj.localPosition = SpawnPosition;
            return cachedObj;
        }

        public void Despawn(Transform trans)
        {
            trans.localPosition = DespawnPosition;
            // Throws KeyNotFoundException for a transform this pool did not create; OnDespawn is
            // raised only after the instance is back in its list.
            PrefabInstanceDictionary[_instancePrefabDictionary[trans]].AddFirst(trans);
            Utility.SafePostEvent(OnDespawn, trans);
        }
    }
}
