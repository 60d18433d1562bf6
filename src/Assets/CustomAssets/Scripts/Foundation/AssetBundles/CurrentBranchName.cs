/*
 * Persists the GDS and asset bundle branch names in PlayerPrefs under two fixed keys. The getters
 * return "develop" when nothing has been stored. In non-release builds the GDS branch chooses the
 * remote Gds folder.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.AssetBundles
{
    /// <summary>
    /// GDS线上分支和AB线上分支
    /// </summary>
    public static class CurrentBranchName
    {
        private const string GdsBranchNameKey = "CurrentGDSBranchName";
        private const string AssetBundleBranchNameKey = "CurrentAssetBundleBranchName";

        /// <summary>
        /// GDS分支名默认为develop
        /// </summary>
        public static string GdsBranchName
        {
            get { return PlayerPrefs.GetString(GdsBranchNameKey, "develop"); }
        }

        public static void SetGdsBranchName(string branchName)
        {
            // PlayerPrefs.SetString makes the value visible to later reads at once. It is written
            // to disk when Unity saves PlayerPrefs, for example on quit or on PlayerPrefs.Save.
            PlayerPrefs.SetString(GdsBranchNameKey, branchName);
        }

        /// <summary>
        /// AB包分支名默认为develop
        /// </summary>
        public static string AssetBundleBranchName
        {
            get { return PlayerPrefs.GetString(AssetBundleBranchNameKey, "develop"); }
        }

        public static void SetAssetBundleBranchName(string branchName)
        {
            PlayerPrefs.SetString(AssetBundleBranchNameKey, branchName);
        }
    }
}
