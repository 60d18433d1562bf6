// Stands for the Google Play expansion-file (OBB) downloader plug-in: the expansion files are looked for in a folder under persistentDataPath; nothing is downloaded.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using UnityEngine;

public static class GooglePlayDownloader
{
    /// <summary>The folder that holds the expansion files.</summary>
    public static string GetExpansionFilePath()
    {
        var path = Path.Combine(Application.persistentDataPath, "obb");
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>The main expansion file in the folder, or null when there is none.</summary>
    public static string GetMainOBBPath(string expansionFilePath)
    {
        if (string.IsNullOrEmpty(expansionFilePath) || !Directory.Exists(expansionFilePath)) return null;
        return Directory.GetFiles(expansionFilePath, "main.*.obb").FirstOrDefault();
    }

    /// <summary>
    /// Turns a finished temporary download (main.*.obb.temp) whose MD5 is the given one into the
    /// main expansion file; true when it did.
    /// </summary>
    public static bool TryTempObbToMain(string expansionFilePath, string md5)
    {
        if (string.IsNullOrEmpty(expansionFilePath) || string.IsNullOrEmpty(md5) || !Directory.Exists(expansionFilePath)) return false;
        foreach (var temp in Directory.GetFiles(expansionFilePath, "main.*.obb.temp"))
        {
            string hash;
            using (var md5Alg = MD5.Create())
            using (var stream = File.OpenRead(temp))
                hash = BitConverter.ToString(md5Alg.ComputeHash(stream)).Replace("-", string.Empty);
            if (!string.Equals(hash, md5, StringComparison.OrdinalIgnoreCase)) continue;
            File.Move(temp, temp.Substring(0, temp.Length - ".temp".Length));
            return true;
        }
        return false;
    }

    /// <summary>Starts the download of the expansion file: there is no store to fetch from here.</summary>
    public static void FetchOBB()
    {
        Debug.Log("[GooglePlayDownloader] FetchOBB: no expansion file server on this machine.");
    }
}
