/*
 * Pools inactive copies of prefabs, keyed by the prefab Transform: Init preloads the configured
 * count per prefab under this object, Spawn hands out a cached copy or makes a new one, and
 * Despawn returns it. One dictionary maps each prefab to its free list, the other maps every
 * instance ever made back to its prefab, so Despawn can find the right list. Both ends work on the
 * front of the list, so the most recently returned instance is reused first.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.ObjectPool
{
    public class Pool : MonoBehaviour
    {
        [System.Serializable]
        public class PrefabPreloadAmountInfo
        {
            public Transform Prefab;
            public int Number = 1;
        }

        [SerializeField]
        public List<PrefabPreloadAmountInfo> PrefabPreloadAmountInfoList;

        private readonly Dictionary<Transform, Transform> _instancePrefabDictionary =
            new Dictionary<Transform, Transform>();

        private Dictionary<Transform, LinkedList<Transform>> _prefabInstanceDictionary;

        /// <summary>
        /// Runs Init lazily if the pool is used before Awake, so an early Spawn or Despawn still
        /// sees the preloaded lists.
        /// </summary>
        private Dictionary<Transform, LinkedList<Transform>> PrefabInstanceDictionary
        {
            get
            {
                if (_prefabInstanceDictionary != null) return _prefabInstanceDictionary;
                Init();
                return _prefabInstanceDictionary;
            }
        }

        public Transform Spawn(Transform prefabTransform)
        {
            // Only prefabs listed in PrefabPreloadAmountInfoList have a list; any other prefab
            // makes this indexer throw KeyNotFoundException.
            var linkedList = PrefabInstanceDictionary[prefabTransform];
            if (linkedList.Count == 0)
            {
                // With an empty list a fresh copy is made and registered for Despawn, but it is
                // neither parented under the pool nor deactivated.
                Transform resultTrans = Instantiate(prefabTransform);
                _instancePrefabDictionary.Add(resultTrans, prefabTransform);
                return resultTrans;
            }

            Transform trans = linkedList.First.Value;
            linkedList.RemoveFirst();
            trans.gameObject.SetActive(true);
            return trans;
        }

        public void Despawn(Transform instanceTransform)
        {
            instanceTransform.gameObject.SetActive(false);
            PrefabInstanceDictionary[_instancePrefabDictionary[instanceTransform]].AddFirst(instanceTransform);
        }

        public void Despawn(Transform instanceTransform, bool moveOutCamera = false)
        {
            if (moveOutCamera)
            {
                // With moveOutCamera the instance stays active and is only parked far away, so
                // Spawn's later SetActive(true) changes nothing for it.
                instanceTransform.position = new Vector3(100000, 0 , 1000000);
            }
            else
            {
                instanceTransform.gameObject.SetActive(false);
            }
            PrefabInstanceDictionary[_instancePrefabDictionary[instanceTransform]].AddFirst(instanceTransform);
        }

        protected void Awake()
        {
            Init();
        }

        protected virtual void Init()
        {
            _prefabInstanceDictionary = new Dictionary<Transform, LinkedList<Transform>>();
            foreach (PrefabPreloadAmountInfo info in PrefabPreloadAmountInfoList)
            {
                Transform prefabTransform = info.Prefab;
                // Entries for the same prefab share one list, e.g. two entries with Number 2 and 3
                // preload five copies.
                if (!_prefabInstanceDictionary.ContainsKey(prefabTransform))
                {
                    _prefabInstanceDictionary.Add(prefabTransform, new LinkedList<Transform>());
                }

                LinkedList<Transform> list = _prefabInstanceDictionary[prefabTransform];
                for (int i = 0; i != info.Number; ++i)
                {
                    Transform trans = Instantiate(prefabTransform);
                    trans.gameObject.SetActive(false);
                    trans.SetParent(transform);
                    list.AddLast(trans);
                    _instancePrefabDictionary.Add(trans, prefabTransform);
                }
            }
        }
    }
}
