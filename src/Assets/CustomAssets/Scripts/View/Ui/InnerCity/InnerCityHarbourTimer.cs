/*
 * Shows a once-per-second countdown to a server end time given in milliseconds. SetData restarts
 * the coroutine and draws the first value at once. When the time has passed, the text is cleared
 * and the coroutine stopped, and disabling the object also stops it.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityHarbourTimer : MonoBehaviour
    {
        [SerializeField] protected Text _txtTimer;

        private Coroutine _coroutine;
        private long _endTime;

        private void Start()
        {
            _txtTimer.text = string.Empty;
        }

        private void OnDisable()
        {
            stopCoroutine();
        }

        private void stopCoroutine()
        {
            if (_coroutine != null)
            {
                Utility.UtilityStopCoroutine(_coroutine);
                _coroutine = null;
            }
        }

        public void SetData(long endTime)
        {
            _endTime = endTime;
            stopCoroutine();
            _coroutine = Utility.UtilityStartCoroutine(OnTimeEvent());
            setTimeTxt();
        }

        private void setTimeTxt()
        {
            // The millisecond difference is divided with integer truncation, so 65,500 ms gives 65
            // s and -500 ms gives 0. The text therefore clears only once the end time is a full
            // second past.
            int seconds = (int) (_endTime - Utility.GetServerTime()) / 1000;
            if (seconds < 0)
            {
                _txtTimer.text = string.Empty;
                stopCoroutine();
            }
            else
            {
                _txtTimer.text = Utility.FormatTimeFromSeconds(seconds);
            }
        }

        private IEnumerator OnTimeEvent()
        {
            while (true)
            {
                setTimeTxt();
                yield return new WaitForSeconds(1f);
            }
        }
    }
}
