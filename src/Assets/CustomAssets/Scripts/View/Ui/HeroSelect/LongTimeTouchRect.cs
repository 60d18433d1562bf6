/*
 * Turns a held press into repeated events. On pointer down, if touch is allowed, it posts a start
 * event, then a tick at once and again every _deltatime seconds. The ticks continue until the
 * pointer is released, leaves the rect or the object is disabled, each of which posts an end
 * event. When touch is not allowed, a press only posts CanNotTouchEvent. The events are static, so
 * every listener hears every instance.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.EventSystems;


namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class LongTimeTouchRect : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
    {
        public static Action TouchStartEvent;
        public static Action TouchTimesEvent;
        public static Action TouchEndEvent;
        public static Action CanNotTouchEvent;


        /// <summary>
        /// Seconds between ticks; with 1.0, a press held for 2.5 s gives ticks at 0, 1 and 2 s.
        /// </summary>
        private float _deltatime = 1.0f;
        private Coroutine _cor;
        private bool _touchAble;

        public void SetDeltaTime(float value)
        {
            _deltatime = value;
        }

        public void SetTouchAble(bool value)
        {
            _touchAble = value;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (_touchAble)
            {
                StartTouch();
            }
            else
            {
                CanNotTouchEvent.SafePostEvent();
            }
        }

        private void OnToucheEnd()
        {
            TouchEndEvent.SafePostEvent();
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
                _cor = null;
            }
        }

        private void OnDisable()
        {
            // Only a running repeat is ended here, so disabling an idle rect posts no end event.
            if (_cor != null)
            {
                OnToucheEnd();
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            OnToucheEnd();
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            OnToucheEnd();
        }

        private void StartTouch()
        {
            TouchStartEvent.SafePostEvent();
            // A repeat still running from an earlier press is stopped before the new one starts,
            // so only one ticks at a time.
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }

            _cor = Utility.UtilityStartCoroutine(TimesEvent());
        }

        private IEnumerator TimesEvent()
        {
            while (true)
            {
                SendTimesEvent();
                yield return new WaitForSeconds(_deltatime);
            }
        }

        private void SendTimesEvent()
        {
            TouchTimesEvent.SafePostEvent();
        }
    }
}
