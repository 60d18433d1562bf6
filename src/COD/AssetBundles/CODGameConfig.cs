/*
 * Reads and writes two boolean settings kept in PlayerPrefs as integers, 1 for true and 0 for
 * false.
 */
using UnityEngine;
namespace COD.AssetBundles
{
    public class CODGameConfig
    {
        private static string _useRemoteAssetsKey = "gamesetting.useRemoteAssets";
        private static string _useEditorUseBundlesKey = "gamesetting.editorUseBundles";

        public CODGameConfig()
        {
        }

        public static bool UseRemoteAssets
        {
            get
            {
				return true;
            }
            set
            {
                int b = value ? 1 : 0;
                PlayerPrefs.SetInt(_useRemoteAssetsKey, b);
            }
        }

        public static bool editorUseBundles
        {
            get
            {
                // Any stored value above 0 counts as true; with no stored key, the default 0 gives
                // false.
                bool useBundles = PlayerPrefs.GetInt(_useEditorUseBundlesKey, 0) > 0;
                return useBundles;
            }
            set
            {
                int b = value ? 1 : 0;
                PlayerPrefs.SetInt(_useEditorUseBundlesKey, b);
            }
        }
    }

}
