/*
 * On enable, hides its own GameObject unless the performance data sets ParticleAreaSwitch to 1;
 * with no data the object stays visible.
 */
using Assets.CustomAssets.Scripts.Model.Performance;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class ParticleAreaSetting : MonoBehaviour
    {
        private void OnEnable()
        {
            Refresh();
        }

        private void Refresh()
        {
            if (PerformanceChecker.PerformanceLevelData != null)
            {
                int switchValue = PerformanceChecker.PerformanceLevelData.ParticleAreaSwitch;
                // Once hidden, this OnEnable cannot run again until other code reactivates the
                // object.
                gameObject.SetActive(switchValue == 1);
            }
        }
    }
}
