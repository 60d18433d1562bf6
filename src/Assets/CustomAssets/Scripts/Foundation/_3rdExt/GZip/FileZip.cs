using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Assets.CustomAssets.Scripts.Foundation._3rdExt.GZip
{
    /// <summary>
    /// Zip archive helpers over SharpZipLib.
    /// </summary>
    public static class FileZip
    {
        /// <summary>
        /// Unpacks every entry of the zip file under the target folder, keeping the folders inside
        /// the archive and overwriting files that are there already.
        /// </summary>
        public static void UnZipToMutiFiles(string zipFilePath, string targetDirectory)
        {
            Directory.CreateDirectory(targetDirectory);
            new FastZip().ExtractZip(zipFilePath, targetDirectory, null);
        }
    }
}
