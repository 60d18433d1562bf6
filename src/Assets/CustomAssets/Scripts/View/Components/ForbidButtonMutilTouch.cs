/*
 * Prevents repeated clicks on the Button on the same GameObject. On a click it swaps the button's
 * onClick event for an empty one. It restores the saved event after countdown seconds, or when
 * EventHelper.StopForbidButtonAction is raised with a string equal to stopString. The restore
 * itself runs inside Update, so with either trigger it takes effect on a later frame.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;

using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class ForbidButtonMutilTouch : MonoBehaviour
    {
        public float countdown = .3f;
        public string stopString = string.Empty;//终止按钮功能的字符串
        private float m_Countdown;
        private bool m_bMouseDown;
        private bool canRecover;
        private Button button;
        private Button.ButtonClickedEvent click;
        public bool isListening;//是否需要取消禁用按钮

        private bool needRecover;

        private void Awake()
        {
            button = gameObject.GetComponent<Button>();
            // myClick is registered on the original event, so it is saved and restored together
            // with the button's other listeners.
            button.onClick.AddListener(myClick);
        }

        private void OnEnable()
        {
            if (isListening)
            {
                // Subscribes only if isListening is true when the component is enabled; OnDisable
                // unsubscribes in every case.
                EventHelper.StopForbidButtonAction += StopForbidButton;
            }
        }

        private void OnDisable()
        {
            EventHelper.StopForbidButtonAction -= StopForbidButton;
        }

        private void myClick()
        {
            m_bMouseDown = true;
            m_Countdown = countdown;
            // The event is captured only on the first click. On later clicks, button.onClick is
            // either the restored original or the empty replacement, so re-capturing would risk
            // saving the empty one.
            if (!canRecover)
            {
                click = button.onClick;
            }

            if (button != null)
            {
                button.onClick = new Button.ButtonClickedEvent();
            }

            canRecover = true;
        }

        private void recover()
        {
            if (!canRecover)
            {
                return;
            }

            needRecover = false;
            m_bMouseDown = false;
            m_Countdown = countdown;
            if (button != null)
            {
                button.onClick = click;
            }
        }

        private void Update()
        {
            if (needRecover)
            {
                recover();
            }

            if (m_bMouseDown)
            {
                m_Countdown -= Time.deltaTime;
                // With countdown 0.3 at 60 fps, about 18 frames pass before recover restores the
                // listeners.
                if (m_Countdown < 0)
                {
                    recover();
                }
            }
        }

        private void StopForbidButton(string stopStr)
        {
            // An empty stopString never matches, so such buttons recover only through the timer.
            if (stopString != string.Empty && stopString == stopStr)
            {
                needRecover = true;
            }
        }
    }
}
