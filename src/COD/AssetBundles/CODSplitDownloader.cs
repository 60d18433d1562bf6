/*
 * Downloads the split bundles listed in CODAssetData.SplitBundleText into the local bundle folder,
 * sending progress and speed as BI logs. StartDownLoad resets state and starts a coroutine that
 * walks the list, skipping files already on disk and fetching the rest over HTTP. After each pass
 * it either finishes and raises OnSplitBundlesLoaded or starts another pass, raising
 * OnSplitbundlesLoadFailed once three passes have failed. Each entry's isLoaded flag carries over
 * between passes.
 */
using System.Collections;
using System.IO;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;

namespace COD.AssetBundles
{
    /// <summary>
    /// Split bundle 分包下载 ( 之前的代码有超时断掉的风险, 之后优化成有问题重新下载的方式 )
    /// </summary>
    public class CODSplitDownloader
    {
        public bool IsLoading { get; private set; }
        
        /// <summary>
        /// 判断下载资源是否齐全
        /// </summary>
        public bool IsSpitDownloadDone
        {
            get
            {
                // 判断硬盘上最后的所有资源是否存在
                var result = true;
                // An empty list counts as done; one missing file makes it false, even
                // mid-download.
                foreach (var downloadInfo in CODAssetData.SplitBundleText.SplitBundles)
                {
                    var filePath = Path.Combine(CODBuildConfig.sdcardBundlePath, downloadInfo.bundleName);
                    if (!File.Exists(filePath))
                    {
                        result = false;
                        break;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// 获取Split bundle总大小
        /// </summary>
        public long TotalSize
        {
            get
            {
                // -1 means not yet computed; the sum is taken once, e.g. sizes 100 and 250 give
                // 350, so later list changes are not picked up.
                if (_totalSize < 0)
                {
                    var total = 0L;
                    foreach (var downloadInfo in CODAssetData.SplitBundleText.SplitBundles)
                    {
                        total = total + downloadInfo.size;
                    }
                    _totalSize = total;
                }
                return _totalSize;
            }
        }

        /// <summary>
        /// 已经加载的Split bundle 的大小
        /// </summary>
        public long LoadedSize
        {
            get { return _loadedSize; }
        }
        
        private int _faildCount;
        private int _maxCount = 3;
        private long _totalSize = -1;
        private long _loadedSize;

        public void StartDownLoad()
        {
            _lastRecordTime = Utility.GetTimeStamp(System.DateTime.UtcNow);
            _lastBundleSize = 0;
            CommonUtils.AddBILog("Loading", "ActionType:CODSplitDownloaderStart;TotalSize:" + TotalSize, true, true);
            
            CODAssetDebug.Log("split bundles 下载开始");
            if (!Directory.Exists(CODBuildConfig.sdcardBundlePath))
            {
                Directory.CreateDirectory(CODBuildConfig.sdcardBundlePath);
            }

            if (CODAssetData.SplitBundleText.SplitBundles == null ||
                CODAssetData.SplitBundleText.SplitBundles.Count == 0)
            {
                CODAssetDebug.Log("没有要加载的Split Bundles ");
                return;
            }

            CODAssetDebug.Log("加载Split bundles 总大小 :" + TotalSize);
            // Reset only here, so retry passes started from the coroutine keep counting toward
            // _maxCount of 3.
            _faildCount = 0;
            IsLoading = true;
            TryDownLoadSpitBundlesAndSave();
        }

        public void StopDownLoad()
        {
            CODAssetDebug.Log("停止 Split bundles 加载");
            // Size goes out in units of 1024 bytes; multiplying by 1f makes the division floating
            // point.
            CommonUtils.AddBILog("Loading", "ActionType:CODSplitDownloaderStop;Size:" + _loadedSize * 1f / 1024f + ";TotalSize:" + TotalSize, true, true);
            
            IsLoading = false;
            if (_downLoadCoroutine != null)
            {
                // Abandons the current pass; saved bundles are skipped by the file check on the
                // next start.
                Utility.UtilityStopCoroutine(_downLoadCoroutine);
                _downLoadCoroutine = null;
            }
        }

        private Coroutine _downLoadCoroutine;

        private void TryDownLoadSpitBundlesAndSave()
        {
            // Each pass rebuilds the loaded total from zero, because ShowProgress re-adds every
            // bundle it visits, including ones already on disk.
            _loadedSize = 0;
            _downLoadCoroutine = Utility.UtilityStartCoroutine(DownLoadSpitBundles());
        }

        /// <summary>
        /// One pass over the list from the last entry back to the first; a failed request or write
        /// only leaves that entry's isLoaded false, and the pass carries on.
        /// </summary>
        private IEnumerator DownLoadSpitBundles()
        {
            // 下载并保存资源
            for (var i = CODAssetData.SplitBundleText.SplitBundles.Count - 1; i >= 0; i--)
            {
                var spitBundle = CODAssetData.SplitBundleText.SplitBundles[i];
                var savePath = Path.Combine(CODBuildConfig.sdcardBundlePath, spitBundle.bundleName);

                if (File.Exists(savePath))
                {
                    spitBundle.isLoaded = true;
                    // isLoaded is set first, so this adds the size without a speed report.
                    ShowProgress(spitBundle.bundleName, spitBundle.size, spitBundle.isLoaded, 1f);
                }
                else
                {
                    var wwwFilePath = Path.Combine(CODBuildConfig.bundleHttpServerPath, spitBundle.bundleName);
                    CODAssetDebug.Log("分包加载资源 " + wwwFilePath);
                    var www = new WWW(wwwFilePath);
                    // Runs before the request completes, so the bundle's full size is counted up
                    // front.
                    ShowProgress(spitBundle.bundleName, spitBundle.size, spitBundle.isLoaded, www.progress);
                    // Yielding the WWW suspends the coroutine until the request finishes, with or
                    // without an error.
                    yield return www;

                    if (!string.IsNullOrEmpty(www.error))
                    {
                        EDebug.LogError(www.error);
                    }
                    else
                    {
                        try
                        {
                            // isLoaded is set only after the write, so a failed write leaves the
                            // bundle to the next round.
                            File.WriteAllBytes(savePath, www.bytes);
                            spitBundle.isLoaded = true;
                            CODAssetDebug.Log("保存 Split bundle 到 sdcard 成功！ " + savePath);
                        }
                        catch (System.Exception ex)
                        {
                            CODAssetDebug.LogError("保存 Split bundle 失败， " + savePath);
                            CODAssetDebug.LogError("Error: " + ex.Message);
                            // A partly written file would count as present in the next round.
                            if (File.Exists(savePath)) File.Delete(savePath);
                            // 有可能是硬盘空间不足导致的保存失败, 这个情况暂时不处理了
                        }
                    }
                    
                    www.Dispose();
                    www = null;
                }
            }

            // 是否所有Split bundle都下载完成
            var downLoadAll = true;
            // One entry still unloaded marks the whole pass as failed.
            foreach (var assetBundle in CODAssetData.SplitBundleText.SplitBundles)
            {
                if (!assetBundle.isLoaded)
                {
                    downLoadAll = false;
                    CODAssetDebug.LogError(assetBundle.bundleName + "这个Split bundle下载失败了");
                    break;
                }
            }

            if (downLoadAll)
            {
                CODAssetDebug.Log("split bundles 下载结束");
                _loadedSize = TotalSize;
                IsLoading = false;
                if (CODAssetEvent.OnSplitBundlesLoaded != null) CODAssetEvent.OnSplitBundlesLoaded();
                // Called without arguments, this reports the last downloaded bundle's speed and
                // clears the stored name.
                SendToBILog();
                CommonUtils.AddBILog("Loading", "ActionType:CODSplitDownloaderEnd;Size:" + _loadedSize + ";TotalSize:" + TotalSize, true, true);
            }
            else
            {
                _faildCount++;
                CODAssetDebug.LogError("下载split bundles失败了" + _faildCount + "次");
                if (_faildCount >= _maxCount)
                {
                    CODAssetDebug.LogError("split bundles 停止下载，磁盘空间是是否足够，网络连接是否良好");
                    if (CODAssetEvent.OnSplitbundlesLoadFailed != null) CODAssetEvent.OnSplitbundlesLoadFailed();
                }
                else
                {
                    // Starts a new coroutine for the next pass and lets this one end; files saved
                    // so far pass the file check there.
                    TryDownLoadSpitBundlesAndSave();
                }
            }
        }

        /// <summary>
        /// Adds the whole bundle size, whatever the progress argument, and caps the running total
        /// at TotalSize; for a bundle not yet loaded it first closes the previous bundle's speed
        /// report.
        /// </summary>
        private void ShowProgress(string bundleName, long bundleSize, bool isLoaded, float progress)
        {
            if (!isLoaded) 
            {
                SendToBILog(bundleName, bundleSize);
            }
            _loadedSize = _loadedSize + bundleSize;
            if (_loadedSize > TotalSize)
            {
                _loadedSize = TotalSize;
            }
            CODAssetDebug.Log("已经下载Split bundles大小 : " + _loadedSize);
        }
        
        private long _lastRecordTime;
        private long _lastBundleSize;
        private string _lastBundleName;

        /// <summary>
        /// Reports the bundle recorded by the previous call, then records the given one. Speed is
        /// its size over the timestamp difference, times 1000, over 1024, e.g. 2048 bytes with a
        /// difference of 500 gives 4; a zero difference yields infinity or NaN rather than an
        /// exception. While no name is stored, as on the first call, it only records. Size is the
        /// running total in units of 1024 bytes.
        /// </summary>
        private void SendToBILog(string bundleName = "", long bundleSize = 0)
        {
            var curRecordTime = Utility.GetTimeStamp(System.DateTime.UtcNow);
            if (!string.IsNullOrEmpty(_lastBundleName))
            {
                var dt = curRecordTime - _lastRecordTime;
                var speed = (_lastBundleSize + 0f) / dt * 1000 / 1024f;
                var size = (_loadedSize + 0f) / 1024f;
                 CommonUtils.AddBILog("Loading", "ActionType:CODSplitDownloaderProgress;Size:" + size + ";Speed:" + speed + ";Name:" + _lastBundleName, true, true);
            }

            _lastRecordTime = curRecordTime;
            _lastBundleSize = bundleSize;
            _lastBundleName = bundleName;
        }
    }
}
