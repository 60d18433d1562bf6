/*
 * Reads the split_bundle text resource into a list of bundle names with sizes, one entry for each
 * line of the form name:size.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace COD.AssetBundles {
    public class CODSplitBundleTxt
    {
        private List<CODBundleDownLoadInfo> _splitBundles = new List<CODBundleDownLoadInfo>();

        public CODSplitBundleTxt()
        {
        }

        public List<CODBundleDownLoadInfo> SplitBundles
        {
            get
            {
                return _splitBundles;
            }
        }

        /// <summary>
        /// Entries are appended without clearing the list, so each call adds the file's lines
        /// again.
        /// </summary>
        public void LoadAndRead()
        {
            TextAsset asset = UnityEngine.Resources.Load<TextAsset>(CODBuildConfig.SplitBundleTxtLoadName);
            if (asset != null)
            {
                string str = asset.text;
                // CRLF is turned into LF first, so Windows line endings don't leave a trailing
                // carriage return on the size.
                str = str.Replace("\r\n", "\n");
                string[] lines = str.Split(new char[]
                    {
                        '\n'
                    });
                foreach (string line in lines)
                {
                    if (string.IsNullOrEmpty(line))
                    {
                        continue;
                    }
                    string[] parts = line.Split(new char[]
                        {
                            ':'
                        });
                    // Lines without a colon are skipped, and only the first two parts are used.
                    // Example: "ui_main:20480" gives bundleName ui_main and size 20480. A size
                    // that isn't numeric makes long.Parse throw.
                    if (parts != null && parts.Length > 1)
                    {
                        CODBundleDownLoadInfo item = new CODBundleDownLoadInfo();
                        item.bundleName = parts[0];
                        item.size = long.Parse(parts[1]);
                        _splitBundles.Add(item);
                    }
                }
                CODAssetDebug.Log("split_bundle.txt loaded ");
            }
            else
            {
                CODAssetDebug.LogError("Failed to load split_bundle.txt");
            }
        }
    }
}
