/*
 * Renames each numerically named file in one folder to the name of the AudioNameEnum member with
 * that number, and moves the asset's .meta file along with it. Rename can be run from the
 * component's context menu in the inspector. It passes the serialized filePath to
 * RenameMusicInFolder, which picks out the numeric files and hands each one to RenameFileName for
 * the move on disk.
 */
using System.IO;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Audio
{
    public class RenameMusicFileTools : MonoBehaviour
    {
        public string filePath;

        [ContextMenu("RenameFileName")]
        public void Rename()
        {
            RenameMusicInFolder(filePath);
        }

        public void RenameMusicInFolder(string folderPath)
        {
            DirectoryInfo folder = new DirectoryInfo(folderPath);
            var files = folder.GetFiles();
            foreach (var fileInfo in files)
            {
                // Meta files are skipped here; each one is moved together with its asset.
                if (fileInfo.Name.EndsWith("meta")) continue;
                
                // Only the text before the first dot is parsed, so "12.mp3" and "12.old.mp3" both
                // give "12"; a name like "intro.mp3" fails the parse and is skipped.
                var fileName = fileInfo.Name.Split('.')[0];
                EDebug.Log("FileName = " + fileName);
                int index;
                try
                {
                    index = int.Parse(fileName);
                }
                catch (System.Exception)
                {
                    EDebug.Log(fileName + " is not a num");
                    continue;
                }
                
                // The cast to the enum does not check the range, so a number with no matching
                // member keeps its digits as the new name.
                RenameFileName(fileInfo.FullName, ((AudioNameEnum)index).ToString());
            }
        }
        
        public void RenameFileName(string filePath, string newName)
        {   
            var oldName = Path.GetFileName(filePath);
            if (oldName.EndsWith(".meta")) return;
            var fileNameRight = oldName.Split('.')[0];
            // Everything from the first dot onward is kept, so with newName N the file "12.mp3"
            // becomes "N.mp3".
            var newPath = Path.Combine(Path.GetDirectoryName(filePath) ?? string.Empty,
                newName + oldName.Substring(fileNameRight.Length));
            EDebug.Log("NewPath = " + newPath);

            // File.Move throws if a file already has the new name, and nothing here catches it, so
            // the remaining files in the folder are left unrenamed.
            System.IO.File.Move(filePath, newPath);
            var metaPath = filePath + ".meta";
            // The .meta file is moved only if it exists, and it gets the same new name so Unity
            // keeps the asset's identity.
            if (System.IO.File.Exists(metaPath)) System.IO.File.Move(metaPath, newPath + ".meta");
        }
    }
}
