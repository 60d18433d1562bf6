/*
 * Appends single lines of text to files under Unity's persistent data or temporary cache folders,
 * and deletes files from the cache folder. Every method catches any exception and only logs it
 * through EDebug.LogError, so callers never see a failure.
 */
using System;
using System.IO;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    public class FileUtil
    {
        public static void WriteToTxtFile(string path, string content)
        {
            try
            {
                StreamWriter sw;
                // Path.Combine returns path itself when it is absolute, so the base folder applies
                // only to relative paths. A missing subfolder makes CreateText throw, and the
                // catch logs it.
                FileInfo t = new FileInfo(Path.Combine(Application.persistentDataPath, path));
                if (!t.Exists)
                {
                    sw = t.CreateText();
                }
                else
                {
                    sw = t.AppendText();
                }
                sw.WriteLine(content);
                sw.Close();
                sw.Dispose();
            }
            catch (Exception e)
            {

                EDebug.LogError(e.ToString());
            }
        }

        public static void WriteTxtFileToTempPath(string path, string content)
        {
            try
            {
                StreamWriter sw;
                FileInfo t = new FileInfo(Path.Combine(Application.temporaryCachePath, path));
                if (!t.Exists)
                {
                    sw = t.CreateText();
                }
                else
                {
                    sw = t.AppendText();
                }
                sw.WriteLine(content);
                sw.Close();
                sw.Dispose();
            }
            catch (Exception e)
            {
                EDebug.LogError(e.ToString());
            }
        }

        public static void DeleteFileFromTempPath(string path)
        {
            try
            {
                // File.Delete does nothing when the file is absent, so deleting twice is not an
                // error.
                File.Delete(Path.Combine(Application.temporaryCachePath, path));
            }
            catch (Exception e)
            {
                EDebug.LogError(e.ToString());
            }
        }
    }
}
