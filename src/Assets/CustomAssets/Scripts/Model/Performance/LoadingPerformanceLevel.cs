/*
 * A loading step that reads the device's model and graphics names and has PerformanceChecker
 * derive a performance level from them. It then maps that level onto a global shader LOD cap and a
 * Unity quality level, and posts DeviceDetectionOver. All of this happens before the coroutine's
 * first and only yield.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
namespace Assets.CustomAssets.Scripts.Model.Performance
{
	public class LoadingPerformanceLevel : LoadingItemBase
	{
		public LoadingPerformanceLevel()
		{
			
		}

		protected override IEnumerator ActualLoadingCoroutine()
		{
            CommonUtils.AddBILog("Loading", "ActionType:LoadingPerformanceLevelStart", true, true);
            // Every field is assigned below because the local is passed before any constructor
            // runs. A new field added to ClientSystemInfo must also be set here.
            ClientSystemInfo clientInfo ;
			clientInfo.DeviceModel = SystemInfo.deviceModel;
			clientInfo.GraphicsDeviceName = SystemInfo.graphicsDeviceName;
			clientInfo.GraphicsDeviceVendor = SystemInfo.graphicsDeviceVendor;
			clientInfo.DeviceName = SystemInfo.deviceName;

			// These three PerformanceChecker calls run before PerformanceLevelData is read.
			PerformanceChecker.CheckPerformanceLevel (clientInfo);
			PerformanceChecker.SetAndroidLevel (clientInfo);
            PerformanceChecker.GetPerformanceLevelGds();
            CommonUtils.AddBILog("Performance", "ActionType:PerformanceLevel;Level:" + PerformanceChecker.PerformanceLevel, true, true);
            int lod = PerformanceChecker.PerformanceLevelData.PerformLevel;
            // Levels above 3 give a LOD of 200, levels 2 and 3 give 150, and anything lower gives
            // 120. For example, level 2 gives 150.
            if (lod > 3)
            {
                lod = 200;
            }
            else if(lod > 1)
            {
                lod = 150;
            }
            else
            {
                lod = 120;
            }
            Shader.globalMaximumLOD = lod;

            QualitySettings.SetQualityLevel(PerformanceChecker.PerformanceLevelData.QualityLevel);

			Utility.SafePostEvent (EventHelper.DeviceDetectionOver);
            CommonUtils.AddBILog("Loading", "ActionType:LoadingPerformanceLevelEnd", true, true);
            yield break;
		}
	}
}
