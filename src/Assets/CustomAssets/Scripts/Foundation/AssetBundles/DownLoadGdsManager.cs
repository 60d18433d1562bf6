/*
 * Keeps the locally cached GDS zip in step with an MD5 supplied by the server. CheckDownloadGdsZip
 * compares that MD5 with the cached zip's MD5. On a match it posts AllGdsUpdateOk at once;
 * otherwise it deletes the Gds cache folder and queues the zip on Game.Download, tagged
 * ResourceUpdateType.Gds. Start must register the handlers before that download ends, and
 * CheckDownloadGdsZip must run first because the handlers read the MD5 it stores. On success the
 * file's MD5 is checked again and the zip is extracted on a worker thread. A failed download posts
 * GdsFailedAction, while an MD5 mismatch only logs an error.
 */
using System;
using System.IO;
using System.Threading;
using Assets.CustomAssets.Scripts.Foundation._3rdExt.GZip;
using Assets.CustomAssets.Scripts.Foundation.AssetBundles.AssetBundleUtil;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.GameFramework.Event;
using Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend;
using Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend.Events;

namespace Assets.CustomAssets.Scripts.Foundation.AssetBundles
{
    /// <summary>
    /// 下载, 解压集合文件
    /// </summary>
    public class DownLoadGdsManager : Singleton<DownLoadGdsManager>
    {
        public static Action AllGdsUpdateOk;
        public static Action GdsFailedAction;

        private string _downloadGdsUrl;
        private string _gdsZipMd5Server;
        private string _gameVersion;
        private string _platform;
        /// <summary>
        /// IsExistsGdsZip fills this lazily. DownloadGdsZip reads it directly, so it relies on
        /// CheckDownloadGdsZip having already gone through GetGdsZipMd5.
        /// </summary>
        private string _gdsZipPath;

        protected void Start()
        {
            // Both handlers receive the events of every download and ignore those whose UserData
            // is not ResourceUpdateType.Gds.
            Game.Event.RegisterHandler(EventId.DownloadSuccess, OnDownloadSuccess);
            Game.Event.RegisterHandler(EventId.DownloadFailure, OnDownloadFailure);
        }

        /// <summary>
        /// 本地是否存在gds的压缩包
        /// </summary>
        /// <returns></returns>
        public bool IsExistsGdsZip()
        {
            if (string.IsNullOrEmpty(_gdsZipPath))
            {
                _gdsZipPath = Path.Combine(BundleConst.GdsZipLoadPath, BundleConst.GdsZip);
            }
            return File.Exists(_gdsZipPath);
        }

        public bool IsNeedDownloadGds(string gdsMd5)
        {
            // A missing zip yields an empty MD5, so any non-empty server MD5 reports that a
            // download is needed.
            return GetGdsZipMd5() != gdsMd5;
        }

        /// <summary>
        /// 下载或者更新GdsZip
        /// </summary>
        /// <param name="gdsMd5">Gds Md5</param>
        /// <param name="url">下载地址</param>
        public void CheckDownloadGdsZip(string gdsMd5, string url)
        {
            _gameVersion = Singleton<Utility>.Instance.GameVersion;
            _gdsZipMd5Server = gdsMd5;
            // The base address plus GetGdsZipRemotePath; for example, a debug build on the default
            // branch appends "/Gds/Debug/develop/".
            _downloadGdsUrl = url + GetGdsZipRemotePath();

            var gdsZipMd5 = GetGdsZipMd5();

            EDebug.Log(gdsZipMd5 + "\n" + _gdsZipMd5Server);
            if (gdsZipMd5 != _gdsZipMd5Server)
            {
                // Deletes the whole Gds cache folder, old zip and extracted files alike, before
                // fetching. CreateDirectory then rebuilds Gds/GdsZip so the download has a folder
                // to write into.
                ClearLastGdsFile();
                DownloadGdsZip();
            }
            else
            {
                Utility.SafePostEvent(AllGdsUpdateOk);
            }
        }

        private string GetGdsZipMd5()
        {
            if (IsExistsGdsZip())
            {
                return Utility.GetFileMd5(_gdsZipPath);
            }
            return string.Empty;
        }

        private void ClearLastGdsFile()
        {
            if (Directory.Exists(BundleConst.GdsListLoadPath))
            {
                Directory.Delete(BundleConst.GdsListLoadPath, true);
            }
            Directory.CreateDirectory(BundleConst.GdsZipLoadPath);
        }

        private void DownloadGdsZip()
        {
            var localPath = _gdsZipPath;
            var url = _downloadGdsUrl
                      + BundleConst.GdsName + BundleConst.ZipSuffix
                      + BundleConst.JointFileNameAndMd5 + _gdsZipMd5Server;
            EDebug.Log(url + ":" + localPath);
            Game.Download.AddDownload(localPath, url, ResourceUpdateType.Gds);
        }

        private void OnDownloadSuccess(object sender, GameEventArgs e)
        {
            var ne = (DownloadSuccessEventArgs)e;
            // Unboxing UserData assumes that every download event carries a ResourceUpdateType
            // value.
            if ((ResourceUpdateType)ne.UserData != ResourceUpdateType.Gds)
            {
                return;
            }
            var gdsMd5 = Utility.GetFileMd5(ne.DownloadPath);
            if (gdsMd5 == _gdsZipMd5Server)
            {
                // Extraction runs off the main thread. The completion callback is handed to
                // Utility.ActionOnLateUpdate rather than posted from the worker thread.
                new Thread(() =>
                {
                    //先解压
                    FileZip.UnZipToMutiFiles(ne.DownloadPath, BundleConst.GdsListLoadPath);
                    //触发结果
                    Utility.ActionOnLateUpdate(null, _ =>
                    {
                        //更新好了，回调
                        Utility.SafePostEvent(AllGdsUpdateOk);
                    }, "AllGdsUpdateOk");
                }).Start();
            }
            else
            {
                EDebug.LogError("GdsZip Md5 wrong, local: " + gdsMd5 + "  server:" + _gdsZipMd5Server);
            }
        }

        private void OnDownloadFailure(object sender, GameEventArgs e)
        {
            var ne = (DownloadFailureEventArgs)e;
            if ((ResourceUpdateType)ne.UserData == ResourceUpdateType.Gds)
            {
                EDebug.LogError("GdsZip download failure !!!");
                Utility.SafePostEvent(GdsFailedAction);
            }
        }

        private string GetGdsZipRemotePath()
        {
            var paramStr = SystemGlobalSettings.IsRelease == true
                ? BundleConst.ReleaseParam
                : BundleConst.DebugParam;
            var remotePath = "/Gds/" + paramStr + "/";
            if (SystemGlobalSettings.IsRelease == true)
            {
                remotePath += CurrentBundleVersion.version + "/";
            }
            else
            {
                remotePath += CurrentBranchName.GdsBranchName + "/";
            }
            return remotePath;
        }
    }
}
