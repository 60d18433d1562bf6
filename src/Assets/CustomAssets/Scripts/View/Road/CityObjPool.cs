/*
 * Lets preloaded prefabs be spawned by name and keeps a static reference to the last initialized
 * pool. Init maps each preload entry's prefab name to its transform, and Spawn(string) looks the
 * name up and calls Spawn(Transform). It returns null for unknown names.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ObjectPool;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Road
{
    public class CityObjPool : Pool
    {
        public static CityObjPool Instance;

        private readonly Dictionary<string, Transform> TransDict = new Dictionary<string, Transform>();

        protected override void Init()
        {
            base.Init();
            for (var i = 0; i < PrefabPreloadAmountInfoList.Count; i++)
            {
                PrefabPreloadAmountInfo prefab = PrefabPreloadAmountInfoList[i];
                // If two preload entries share a name, the later one replaces the earlier.
                TransDict[prefab.Prefab.name] = prefab.Prefab;
            }

            Instance = this;
        }

        public Transform Spawn(string objName)
        {
            if (TransDict.ContainsKey(objName))
            {
                Transform tran = TransDict[objName];
                return Spawn(tran);
            }

            return null;
        }

        protected void OnDestroy()
        {
            // Clears the static reference so it does not point at a destroyed pool.
            Instance = null;
        }
    }
}
