/*
 * Waits once for the device detection event, and if the reported performance level is low, gives
 * the city's child meshes the inspector-assigned low material.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Performance;
using frame8.Logic.Misc.Other.Extensions;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Building
{
    public class CityShader : MonoBehaviour
    {
        [SerializeField]
        private Material _lowMaterial;

        void OnEnable()
        {
            EventHelper.DeviceDetectionOver += OnDeviceDetectionOver;
        }

        void OnDisable()
        {
            EventHelper.DeviceDetectionOver -= OnDeviceDetectionOver;
        }

        void OnDeviceDetectionOver()
        {
            // Unsubscribes on the first event so the swap runs only once for each enable.
            EventHelper.DeviceDetectionOver -= OnDeviceDetectionOver;
            // Levels 2 and below count as low; higher levels keep their existing materials.
            if (PerformanceChecker.PerformanceLevelData.PerformLevel <= 2)
            {
                foreach (Transform child in transform.GetChildren())
                {
                    MeshRenderer mr = child.GetComponent<MeshRenderer>();
                    // Children without a MeshRenderer are skipped.
                    if (mr != null)
                    {
                        mr.material = _lowMaterial;
                    }
                }
            }
        }
    }
}
