/*
 * Test component that starts the split download in Start, then logs progress each frame as loaded
 * size over total size.
 */
using COD.AssetBundles;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace COD.AssetBundles
{
    public class CODBundleTest: MonoBehaviour
    {
        // Use this for initialization
        void Start()
        {
            CODAssetManager.StartSplitDownLoad();
        }

        // Update is called once per frame
        void Update()
        {
            long totalSize = CODAssetManager.SplitTotalSize;
            long currentSize = CODAssetManager.SplitLoadedSize;
            EDebug.Log(currentSize + "/" + totalSize);
        }
    }
}
