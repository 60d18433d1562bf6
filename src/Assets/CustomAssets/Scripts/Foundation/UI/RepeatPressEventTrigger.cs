/*
 * Turns a held press into repeated OnLongPressed calls. Pointer down records the time and fires
 * OnLongPressedStart. Update waits until the hold exceeds longPressDelay, then fires at a rate
 * that speeds up with the number of repeats. Pointer up or exit ends the hold and fires
 * OnLongPressedExit.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class RepeatPressEventTrigger : UnityEngine.MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
    {
        /// <summary>
        /// Overwritten in Update once a long press starts, so the serialized value never sets the
        /// repeat rate.
        /// </summary>
        public float interval = 0.1f;
        public float longPressDelay = 0.1f;
        private bool _isTouchDown = false;   //点击关闭
        private bool _isLongpress = false;   //是否长按
        private float _touchBegin;
        private float _lastInvokeTime;
        private int _longPressCount;

        public UnityEvent OnLongPressed;
        public UnityEvent OnLongPressedStart;
        public UnityEvent OnLongPressedExit;

        private void Update()
        {
            // 处理长按
            if (_isTouchDown)
            {
                float delta;
                if (_isLongpress)
                {
                    // _lastInvokeTime is not reset on pointer down, so the first repeat waits only
                    // until interval has passed since the last invoke of any earlier press.
                    delta = UnityEngine.Time.time - _lastInvokeTime;
                    // Repeats 0 to 9 come 0.4 s apart, 10 to 19 at 0.2 s, 20 to 29 at 0.05 s and
                    // later ones at 0.03 s; at most one fires per frame, so the frame time bounds
                    // the short intervals.
                    if (_longPressCount < 10)
                    {
                        interval = 0.4f;
                    }
                    else if (_longPressCount >= 10 && _longPressCount < 20)
                    {
                        interval = 0.2f;
                    }
                    else if (_longPressCount >= 20 && _longPressCount < 30)
                    {
                        interval = 0.05f;
                    }
                    else
                    {
                        interval = 0.03f;
                    }
                    if (delta >= interval)
                    {
                        OnLongPressed.Invoke();
                        _lastInvokeTime = UnityEngine.Time.time;
                        _longPressCount++;
                    }
                }
                else
                {
                    delta = UnityEngine.Time.time - _touchBegin;
                    _isLongpress = delta > longPressDelay;
                }
            }
        }
        public void OnPointerDown(PointerEventData eventData)
        {
            _touchBegin = UnityEngine.Time.time;
            _isTouchDown = true;
            _longPressCount = 0;
            OnLongPressedStart.Invoke();
        }
        public void OnPointerExit(PointerEventData eventData)
        {
            PointerOut();
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            PointerOut();
        }

        /// <summary>
        /// Public so other code can end a hold; OnLongPressedExit fires on every call, even when no
        /// press is active.
        /// </summary>
        public void PointerOut()
        {
            _isTouchDown = false;
            _isLongpress = false;
            OnLongPressedExit.Invoke();
        }
    }
}
