using System.Collections.Generic;
using UnityEngine;

namespace COD.AssetBundles
{
    /// <summary>
    /// Reads the asset list (Resources text "asset") into two maps: asset name to its info, and
    /// bundle name to the assets it holds. One entry per line, "assetName:assetPath:bundleName:type";
    /// names are matched lower-cased, as the loaders ask for them.
    /// </summary>
    public class CODAssetText
    {
        private readonly Dictionary<string, CODAssetInfo> _assetMap = new Dictionary<string, CODAssetInfo>();

        private readonly Dictionary<string, List<CODAssetInfo>> _bundleMap = new Dictionary<string, List<CODAssetInfo>>();

        public void LoadAssetText()
        {
            TextAsset asset = Resources.Load<TextAsset>(CODBuildConfig.AssetTxtLoadName);
            if (asset == null)
            {
                CODAssetDebug.LogError("Failed to load " + CODBuildConfig.AssetTxtName);
                return;
            }
            string str = asset.text.Replace("\r\n", "\n");
            string[] lines = str.Split('\n');
            foreach (string line in lines)
            {
                if (string.IsNullOrEmpty(line))
                {
                    continue;
                }
                string[] parts = line.Split(':');
                if (parts.Length < 4)
                {
                    continue;
                }
                CODAssetInfo info = new CODAssetInfo();
                info.assetName = parts[0].ToLower();
                info.assetPath = parts[1];
                info.bundleName = parts[2].ToLower();
                info.type = parts[3];
                if (!_assetMap.ContainsKey(info.assetName))
                {
                    _assetMap.Add(info.assetName, info);
                }
                List<CODAssetInfo> infos;
                if (!_bundleMap.TryGetValue(info.bundleName, out infos))
                {
                    infos = new List<CODAssetInfo>();
                    _bundleMap.Add(info.bundleName, infos);
                }
                infos.Add(info);
            }
            CODAssetDebug.Log(CODBuildConfig.AssetTxtName + " loaded ");
        }

        /// <summary>
        /// The info of the asset, or null when the list does not hold it.
        /// </summary>
        public CODAssetInfo GetAssetMapInfo(string assetName)
        {
            CODAssetInfo info;
            _assetMap.TryGetValue(assetName, out info);
            return info;
        }

        /// <summary>
        /// The assets that the bundle holds, or null for a bundle the list does not name.
        /// </summary>
        public List<CODAssetInfo> GetBundleMapInfo(string bundleName)
        {
            List<CODAssetInfo> infos;
            _bundleMap.TryGetValue(bundleName, out infos);
            return infos;
        }
    }
}
