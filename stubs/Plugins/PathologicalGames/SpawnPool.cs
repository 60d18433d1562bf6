// Stands for PoolManager's SpawnPool (PathologicalGames): spawns prefab copies and reuses despawned ones.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    /// <summary>One prefab with the number of copies made ahead when the pool is set up.</summary>
    [System.Serializable]
    public class PrefabPool
    {
        public Transform prefab;
        public int preloadAmount = 1;

        public PrefabPool() { }
        public PrefabPool(Transform prefab) { this.prefab = prefab; }
    }

    public class SpawnPool : MonoBehaviour
    {
        /// <summary>Prefabs made ahead by InitPrefabPool.</summary>
        public List<PrefabPool> _perPrefabPoolOptions = new List<PrefabPool>();

        private readonly Dictionary<string, Transform> _prefabsByName = new Dictionary<string, Transform>();
        private readonly Dictionary<Transform, Stack<Transform>> _free = new Dictionary<Transform, Stack<Transform>>();
        private readonly Dictionary<Transform, Transform> _spawned = new Dictionary<Transform, Transform>();
        private bool _prefabPoolsInited;

        public bool HasInitPrefabPool() => _prefabPoolsInited;

        /// <summary>Registers the listed prefabs and makes their preload copies, inactive, under the pool.</summary>
        public void InitPrefabPool()
        {
            foreach (var option in _perPrefabPoolOptions)
            {
                if (option == null || option.prefab == null) continue;
                Register(option.prefab);
                var free = _free[option.prefab];
                for (int i = free.Count; i < option.preloadAmount; i++)
                {
                    var inst = Instantiate(option.prefab, transform);
                    inst.name = option.prefab.name;
                    inst.gameObject.SetActive(false);
                    free.Push(inst);
                }
            }
            _prefabPoolsInited = true;
        }

        private void Register(Transform prefab)
        {
            if (!_free.ContainsKey(prefab)) _free[prefab] = new Stack<Transform>();
            if (!_prefabsByName.ContainsKey(prefab.name)) _prefabsByName[prefab.name] = prefab;
        }

        /// <summary>The prefab of that name: a registered one, else the resource of that name.</summary>
        private Transform PrefabNamed(string prefabName)
        {
            if (_prefabsByName.TryGetValue(prefabName, out var prefab) && prefab != null) return prefab;
            var go = Resources.Load<GameObject>(prefabName);
            if (go == null) return null;
            go.name = prefabName;
            Register(go.transform);
            return go.transform;
        }

        public Transform Spawn(Transform prefab) => Spawn(prefab, prefab.position, prefab.rotation, null);

        public Transform Spawn(Transform prefab, Transform parent) => Spawn(prefab, prefab.position, prefab.rotation, parent);

        public Transform Spawn(Transform prefab, Vector3 pos, Quaternion rot) => Spawn(prefab, pos, rot, null);

        /// <summary>Takes a free copy of the prefab (or makes one), places it and turns it on.</summary>
        public Transform Spawn(Transform prefab, Vector3 pos, Quaternion rot, Transform parent)
        {
            Register(prefab);
            var free = _free[prefab];
            Transform inst = null;
            while (free.Count > 0 && inst == null) inst = free.Pop();
            if (inst == null)
            {
                inst = Instantiate(prefab, pos, rot);
                inst.name = prefab.name;
            }
            inst.SetParent(parent != null ? parent : transform, false);
            inst.position = pos;
            inst.rotation = rot;
            _spawned[inst] = prefab;
            inst.gameObject.SetActive(true);
            return inst;
        }

        public Transform Spawn(GameObject prefab) => Spawn(prefab.transform);

        public Transform Spawn(GameObject prefab, Transform parent) => Spawn(prefab.transform, parent);

        public Transform Spawn(string prefabName)
        {
            var prefab = PrefabNamed(prefabName);
            return prefab == null ? null : Spawn(prefab);
        }

        public Transform Spawn(string prefabName, Transform parent)
        {
            var prefab = PrefabNamed(prefabName);
            return prefab == null ? null : Spawn(prefab, parent);
        }

        public Transform Spawn(string prefabName, Vector3 pos, Quaternion rot)
        {
            var prefab = PrefabNamed(prefabName);
            return prefab == null ? null : Spawn(prefab, pos, rot);
        }

        public bool IsSpawned(Transform instance) => instance != null && _spawned.ContainsKey(instance);

        public void Despawn(Transform instance) => Despawn(instance, false);

        /// <summary>Gives the copy back for reuse: turned off (or, with moveOutCamera, only put far out of view).</summary>
        public void Despawn(Transform instance, bool moveOutCamera)
        {
            // An instance this pool does not list as spawned, including one already despawned, is
            // dropped here with no message; PoolManager's SpawnPool logs an error in both cases.
            if (instance == null || !_spawned.TryGetValue(instance, out var prefab)) return;
            _spawned.Remove(instance);
            if (moveOutCamera)
                instance.position = new Vector3(100000, 0, 1000000);
            else
            {
                instance.gameObject.SetActive(false);
                instance.SetParent(transform, false);
            }
            _free[prefab].Push(instance);
        }

        /// <summary>Despawns after the given seconds.</summary>
        public void Despawn(Transform instance, float seconds)
        {
            if (instance == null) return;
            StartCoroutine(DespawnLater(instance, seconds));
        }

        private IEnumerator DespawnLater(Transform instance, float seconds)
        {
            yield return new WaitForSeconds(seconds);
            Despawn(instance);
        }
    }
}
