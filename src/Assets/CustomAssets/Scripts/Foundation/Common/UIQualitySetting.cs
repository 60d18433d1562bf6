/*
 * Turns real-time shadows on or off once device detection finishes. Refresh runs on each
 * DeviceDetectionOver event, and is subscribed only while the component is enabled. Shadows stay
 * on when no performance data exists; otherwise a ShaderLevel of 3 or more turns them on and 2 or
 * less turns them off.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Performance;
using UnityEngine;
namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class UIQualitySetting : MonoBehaviour
    {
        private void OnEnable()
        {
            EventHelper.DeviceDetectionOver += Refresh;
        }

        private void OnDisable()
        {
            EventHelper.DeviceDetectionOver -= Refresh;
        }

        private void Refresh()
        {
            bool isOpen = true;
            if (PerformanceChecker.PerformanceLevelData != null)
            {
                isOpen = PerformanceChecker.PerformanceLevelData.ShaderLevel > 2;
            }
            if (!isOpen)
            {
                QualitySettings.shadows = ShadowQuality.Disable;
            }
            else
            {
                QualitySettings.shadows = ShadowQuality.All;
            }
        }
    }
}
