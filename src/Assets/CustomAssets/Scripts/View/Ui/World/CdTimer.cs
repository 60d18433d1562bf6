/*
 * Shows how far a GlobalTimer entry, looked up by GlobalTimerGuid, has run, as a slider value and
 * a time text. A callback is bound to that timer while the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class CdTimer : MonoBehaviour
    {
        [HideInInspector]
        public string GlobalTimerGuid; //全局计时器返回的guid

        public Slider Progress;
        public Text TextTime;

        int _counter;
        Timer _t;

        void OnEnable()
        {
            // The timer is fetched and drawn once on enable, so the values are right before the
            // first callback.
            _t = Singleton<GlobalTimer>.Instance.GetTimer(GlobalTimerGuid);
            OnSecond();
            Singleton<GlobalTimer>.Instance.BindCallback(GlobalTimerGuid, OnSecond);
        }

        void OnDisable()
        {
            Singleton<GlobalTimer>.Instance.UnbindCallback(GlobalTimerGuid, OnSecond);
        }


        void OnSecond()
        {
            // Elapsed seconds are server milliseconds over 1000 minus StartTs; with a server time
            // of 1,030,000 ms, StartTs 1000 and Duration 60, that is 30 seconds and a value of
            // 0.5.
            var rest = Utility.GetServerTime() / 1000d - _t.StartTs;
            Progress.value = (float) rest / _t.Duration;
            TextTime.text = CommonUtils.SecondToString((int) rest);
        }
    }
}
