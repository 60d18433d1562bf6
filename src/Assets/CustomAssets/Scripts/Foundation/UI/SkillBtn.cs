/*
 * Drives a skill button that shows an attack area while pressed, fires OnSkillClicked on release
 * over UI, and otherwise hides the area. Press and release arrive through EventTriggerListener
 * hooks set in Start. SetCoolDwon disables the button and runs a countdown coroutine. The
 * coroutine drains a cover image and shows the remaining whole seconds until it re-enables the
 * button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class SkillBtn : MonoBehaviour
    {
        [SerializeField]
        protected Button Button;
        [SerializeField]
        protected Image CoverImage;
        [SerializeField]
        protected Text Text;

        public Action OnSkillClicked;
        public Action OnShowAttackArea;
        public Action OnHideAttackArea;

        // Use this for initialization
        protected void Awake()
        {
            CoverImage.gameObject.SetActive(false);
            Text.gameObject.SetActive(false);
        }

        protected void Start()
        {
            EventTriggerListener.Get(Button.gameObject).OnDown = OnButtonClickDown;
            EventTriggerListener.Get(Button.gameObject).OnUp = OnButtonClickUp;
        }


        public static bool IsPointerOverGameObject()
        {
            //PointerEventData构造函数，参数eventSystem 定义了处理这个指针数据的 多点触摸系统
            PointerEventData eventData = new PointerEventData(UnityEngine.EventSystems.EventSystem.current);
            //设置当前事件的位置
            eventData.pressPosition = Input.mousePosition;
            //设置当前事件的位置
            eventData.position = Input.mousePosition;
            //射线检测结果保存列表
            List<RaycastResult> list = new List<RaycastResult>();
            //射线检测 参数是事件数据和射线检测结果保存列表
            UnityEngine.EventSystems.EventSystem.current.RaycastAll(eventData, list);
            // True if any raycaster hit anything under the mouse, not only this button.
            return list.Count > 0;
        }

        protected void OnButtonClickDown(GameObject go)
        {
            // Button.enabled is false during cooldown, so presses in that time are ignored.
            if (!Button.enabled) return;
            Utility.SafePostEvent(OnShowAttackArea);
        }

        protected void OnButtonCancel(GameObject go)
        {
            Utility.SafePostEvent(OnHideAttackArea);
        }

        protected void OnButtonClickUp(GameObject go)
        {
            if (!Button.enabled) return;
            // A release over UI posts only OnSkillClicked; OnHideAttackArea is posted only when
            // the release hits no UI element.
            if (IsPointerOverGameObject())
            {
                Utility.SafePostEvent(OnSkillClicked);
            }
            else
            {
                OnButtonCancel(go);
            }
        }

        protected void OnClicked()
        {
            Utility.SafePostEvent(OnSkillClicked);
        }

        public void SetCoolDwon(float timer)
        {
            Button.enabled = false;
            CoverImage.gameObject.SetActive(true);
            StartCoroutine(CountDown(timer));
        }

        protected IEnumerator CountDown(float timer)
        {
            var count = timer;
            CoverImage.gameObject.SetActive(true);
            Text.gameObject.SetActive(true);

            // E.g. timer 3: after 0.5 s, count is 2.5, fill is 0.83 and the text reads 3. A timer
            // of zero or less skips the loop and re-enables the button at once.
            while (count > 0)
            {
                count -= Time.deltaTime;
                CoverImage.fillAmount = count / timer;
                Text.text = ((int)(count + 1)).ToString();
                yield return new WaitForEndOfFrame();
            }
            CoverImage.gameObject.SetActive(false);
            Text.gameObject.SetActive(false);
            Button.enabled = true;
        }

        protected void Update()
        {
        }

        /// <summary>
        /// Unity stops coroutines when the object is deactivated, so this resets the cover, text
        /// and button that an interrupted countdown would leave behind.
        /// </summary>
        void OnEnable()
        {
            CoverImage.gameObject.SetActive(false);
            Text.gameObject.SetActive(false);
            Button.enabled = true;

        }
    }
}
