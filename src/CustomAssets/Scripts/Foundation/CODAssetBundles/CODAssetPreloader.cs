/*
 * Keeps a queue of asset names and loads them one at a time through a coroutine function supplied
 * by the caller, tracking each name as waiting, loading or done. StartPreLoad stores that function
 * and starts a coroutine that never ends, so names added later are picked up on a following frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace CustomAssets.Scripts.Foundation.CODAssetBundles
{
    public class CODAssetPreloader : Assets.CustomAssets.Scripts.Foundation.Common.Singleton<CODAssetPreloader>
    {
        public enum AssetLoadEnum
        {
            Unknown = 0,
            Unloaded ,
            Loading,
            Loaded,
        }

        public string LoadingAssetName;
        public Func<string, IEnumerator> LoadAssetFunc;
        public List<string> WaitForLoadAssetNameList = new List<string>();
        public HashSet<string> LoadedAssetHashSet = new HashSet<string>();


        public void StartPreLoad(Func<string, IEnumerator> loadAssetFunc)
        {
            LoadAssetFunc = loadAssetFunc;
            Utility.UtilityStartCoroutine(this.StartPreLoadCoroutine());
        }

        /// <summary>
        /// Checked in this order: the current load, then the finished set, then the waiting queue.
        /// Unknown means the name was never added.
        /// </summary>
        public AssetLoadEnum GetAssetLoadEnum(string assetName)
        {
            if (LoadingAssetName == assetName)
                return AssetLoadEnum.Loading;
            else if (LoadedAssetHashSet.Contains(assetName))
                return AssetLoadEnum.Loaded;
            else if (WaitForLoadAssetNameList.Contains(assetName))
                return AssetLoadEnum.Unloaded;
            return AssetLoadEnum.Unknown;
        }

        /// <summary>
        /// Returns false and changes nothing when the name is already waiting, loading or done.
        /// listHead puts the name at the front so it is loaded next.
        /// </summary>
        public bool AddAssetName(string assetName, bool listHead=false)
        {

            var loadEnum = GetAssetLoadEnum(assetName);
            if (loadEnum != AssetLoadEnum.Unknown)
            {
                return false;
            }

            if (listHead)
            {
                WaitForLoadAssetNameList.Insert(0, assetName);
            }
            else {
                WaitForLoadAssetNameList.Add(assetName);
            }
            return true;


        }

        private IEnumerator StartPreLoadCoroutine()
        {
            while (true)
            {

                while (WaitForLoadAssetNameList.Count > 0)
                {
                    LoadingAssetName = WaitForLoadAssetNameList[0];
                    WaitForLoadAssetNameList.RemoveAt(0);
                    // The loop waits for the whole nested coroutine before taking the next name.
                    // The name is then recorded as loaded, whatever the result.
                    yield return Utility.UtilityStartCoroutine(LoadAssetFunc(LoadingAssetName));
                    LoadedAssetHashSet.Add(LoadingAssetName);
                    LoadingAssetName = null;                   
                }
                // An empty queue is checked again on each frame.
                yield return null;
            }
        }
    }
}
