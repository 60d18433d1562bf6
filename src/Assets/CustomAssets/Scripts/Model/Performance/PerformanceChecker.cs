/*
 * Picks a device performance level from the GdsPerformanceLevel table and keeps it in static
 * fields. On iOS, CheckPerformanceLevel reads the first number in an iPhone or iPad model string.
 * On other devices, SetAndroidLevel first tries to match the GPU name against GdsAndroidGpuScore
 * rows, and otherwise compares Unity SystemInfo hardware figures with each row's thresholds. Each
 * rule starts at level 1 and keeps the highest row Id whose requirements the device meets. The
 * shared _checkOver flag makes SetAndroidLevel do nothing once a level is set, and
 * GetPerformanceLevelGds loads the row for whatever level is current.
 */
using System;
using System.Text.RegularExpressions;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Performance
{
    public class PerformanceChecker
    {
        /// <summary>
        /// Selected level Id, starting at 1. GetPerformanceLevelGds uses it as the row Id to load.
        /// </summary>
        public static int PerformanceLevel = 1;

        /// <summary>
        /// Row for PerformanceLevel, filled only by GetPerformanceLevelGds; it is null when no row
        /// has that Id.
        /// </summary>
        public static PerformanceLevel PerformanceLevelData;

        /// <summary>
        /// Set once any rule has chosen a level and never cleared in this class, so later
        /// SetAndroidLevel calls return at once.
        /// </summary>
        private static bool _checkOver = false;
        /// <summary>
        /// 性能检测, 根据常数取对应级别
        /// </summary>
        /// <param name="clientSystemInfo"></param>
        public static void CheckPerformanceLevel(ClientSystemInfo clientSystemInfo)
        {
            var performanceGroupGds = GdsManager.Instance.GetGds<GdsPerformanceLevel>().GetAllItem();
            Regex re = new Regex(@"[0-9]+");
            // This is an ordinal, case-sensitive substring test; a model containing neither
            // "iPhone" nor "iPad" leaves every field unchanged.
            if (clientSystemInfo.DeviceModel.IndexOf("iPhone", StringComparison.Ordinal) != -1)
            {
                var matches = re.Matches(clientSystemInfo.DeviceModel);
                // The model needs at least two numbers. For example "iPhone10,3" gives "10" and
                // "3", and only the first, 10, is used as the device version.
                if (matches.Count >= 2)
                {
                    var deviceVersion = int.Parse(matches[0].Value);
                    var id = 1;
                    foreach (var item in performanceGroupGds.Values)
                    {
                        // With deviceVersion 10, every row whose IPhoneVersion is at most 10
                        // qualifies and the largest qualifying Id wins; if no row qualifies, the
                        // level stays 1.
                        if (deviceVersion>= item.IPhoneVersion && item.Id > id)
                        {
                            id = item.Id;
                        }
                    }
                    PerformanceLevel = id;
                    _checkOver = true;
                }
                // _checkOver is still false here only when fewer than two numbers were found and
                // no earlier call had set the flag.
                if (!_checkOver)
                {
                    //找不到则默认最高
                    PerformanceLevel = 5;
                }
                _checkOver = true;
            }
            else if (clientSystemInfo.DeviceModel.IndexOf("iPad", StringComparison.Ordinal) != -1)
            {
                var matches = re.Matches(clientSystemInfo.DeviceModel);
                if (matches.Count >= 2)
                {
                    var deviceVersion = int.Parse(matches[0].Value);

                    var id = 1;
                    foreach (var item in performanceGroupGds.Values)
                    {
                        // Same rule as the iPhone branch, but tested against each row's
                        // IPadVersion.
                        if (deviceVersion >= item.IPadVersion && item.Id > id)
                        {
                            id = item.Id;
                        }
                    }
                    PerformanceLevel = id;
                    _checkOver = true;
                }
                if (!_checkOver)
                {
                    //找不到则默认最高
                    PerformanceLevel = 5;
                }
                _checkOver = true;
            }
        }


/// <summary>
/// Returns the text before the first space, or else the text before the first hyphen: "Adreno 530"
/// gives "Adreno", "Mali-G72" gives "Mali", and a name with neither is returned whole.
/// </summary>
private static string GetTitle(string name)
{
    var titleStrs = name.Split(new char[] { ' ' });
    if (titleStrs.Length > 1)
    {
        return titleStrs[0];
    }
    titleStrs = name.Split(new char[] { '-' });
    if (titleStrs.Length > 1)
    {
        return titleStrs[0];
    }
    return name;
}

public static void SetAndroidLevel(ClientSystemInfo clientSystemInfo)
        {
            if (_checkOver)
            {
                return;
            }
            var performanceGroupGds = GdsManager.Instance.GetGds<GdsPerformanceLevel>().GetAllItem();
            var androidGpuScoreGds = GdsManager.Instance.GetGds<GdsAndroidGpuScore>().GetAllItem();
            Regex re = new Regex(@"[0-9]+");
            // Rows are tried in dictionary order, and the first row that yields a nonzero score
            // decides the level and returns.
            foreach (var androidGpuScore in androidGpuScoreGds.Values)
            {
                int gpu = 0;
                var title = GetTitle(androidGpuScore.Name);
                // Both the title test and the number test must pass. Row "Adreno 530" against
                // device "Adreno (TM) 530" matches on "Adreno" and on first numbers 530 and 530,
                // while device "Adreno (TM) 540" does not.
                if (clientSystemInfo.GraphicsDeviceName.IndexOf(title, StringComparison.Ordinal) != -1)
                {
                    var matches = re.Matches(androidGpuScore.Name);
                    var matches1 = re.Matches(clientSystemInfo.GraphicsDeviceName);
                    // 检查型号是否包括数字，数字不同则不匹配
                    if (matches.Count > 0 && matches1.Count > 0 && matches[0].ToString().Equals(matches1[0].ToString()))
                    {
                        gpu = androidGpuScore.Score;                       
                    }
                }
                // A row that did not match, or that has a Score of 0, is skipped.
                if (gpu == 0)
                {
                    continue;
                }
                var id = 1;
                foreach (var item in performanceGroupGds.Values)
                {
                    if (gpu >= item.AndroidGpuScoreRequire && item.Id > id)
                    {
                        id = item.Id;
                    }
                }
                PerformanceLevel = id;
                _checkOver = true;
                return; 
            }

            // Fallback when no GPU row matched: a row qualifies only if processor frequency,
            // processor count, graphics memory and system memory all reach its thresholds, and the
            // highest qualifying Id is kept.
            var processFrequency = SystemInfo.processorFrequency;
            var processCount = SystemInfo.processorCount;
            var graphicsMemorySize = SystemInfo.graphicsMemorySize;
            var systemMemorySize = SystemInfo.systemMemorySize;
            var level = 1;
            foreach (var item in performanceGroupGds.Values)
            {
                if (processFrequency >= item.ProcessorFrequency
                    && processCount >= item.ProcessorCount
                    && graphicsMemorySize >= item.GraphicsMemorySize
                    && systemMemorySize >= item.SystemMemorySize 
                    && item.Id > level)
                {
                    level = item.Id;
                }
            }
            PerformanceLevel = level;
            _checkOver = true;
        }

        public static void GetPerformanceLevelGds()
        {
            // Looks the row up by PerformanceLevel, so the result reflects whichever level was set
            // last.
            PerformanceLevelData = GdsManager.Instance.GetGds<GdsPerformanceLevel>().GetItemById(PerformanceLevel);
            if (PerformanceLevelData == null)
            {
                EDebug.LogErrorFormat("性能检测失败，未找到ID为{0}的数据", PerformanceLevel);
            }
        }

    }
}
