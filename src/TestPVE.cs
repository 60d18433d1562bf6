/*
 * Sets up config loading for a standalone scene. Before InitGds runs, GdsManager is given
 * ReadDataConfig, which reads each named config file as raw bytes from under the project's data
 * folder.
 */
using System;
using System.IO;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UnityEngine;

public class TestPVE : MonoBehaviour
{
    void Start()
    {
        GdsManager.Instance.ReadFileDataFunc = ReadDataConfig;
        GdsManager.Instance.InitGds();
    }

    private static Func<string, byte[]> func;
    private static byte[] ReadDataConfig(string fileName)
    {
        // A name X maps to <dataPath>/CustomAssets/Resources/Gds/X.bytes. Any read error is
        // logged, and an empty array is returned instead of throwing.
        var filePath = Application.dataPath + "/CustomAssets/Resources/Gds/" + fileName + ".bytes";

        try
        {
            var stream = File.ReadAllBytes(filePath);
            return stream;
        }
        catch (Exception e)
        {
            var error = "Read Config name:" + fileName + " Error!";
            error.LogError(e);
        }

        return new byte[0];
    }

    void Update()
    {

    }
}
