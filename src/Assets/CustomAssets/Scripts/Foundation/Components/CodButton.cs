/*
 * A pointer-driven button that fires onValueChanged, with a click sound, on pointer down rather
 * than on release. While the pointer is held it repeats the click every BtnDeltaTime seconds
 * through a coroutine. Presses within DeltaTime of the last accepted press are dropped, and
 * StartBlock also starts that window when the object is enabled. Pointer up or exit stops the
 * repeat and clears the pressed state. UpdateShow draws the current Interactable and pressed
 * state, either through Animator triggers or by toggling the up, down and disabled objects and the
 * text colour, and a separate red-point badge can be shown with a count.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.Components
{
    public class CodButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
    {
        /// <summary>
        /// Posted through Utility.SafePostEvent on every click, including each long-press repeat.
        /// </summary>
        public Action onValueChanged;

        [SerializeField] protected bool Interactable = true;
        [SerializeField] protected string NormalSound = "Ui_Default_NormalSound";
        [SerializeField] protected string ErrorSound = "Ui_Default_ErrorSound";

        [SerializeField] [Header("静音")] protected bool MuteSound;
        [SerializeField] [Header("在该按钮刚启动时，间隔时间内无效")] protected bool StartBlock;

        [SerializeField] protected GameObject BtnUpObj;
        [SerializeField] protected GameObject BtnDownObj;
        [SerializeField] protected GameObject BtnDisableObj;
        [SerializeField] protected Text ButtonTxt;

        [SerializeField] [Header("使用状态机，上方BtnUp和BtnDown和颜色变换无效")]
        protected bool SetAni;

        [SerializeField] protected Animator Ani;

        [SerializeField] [Header("按下是否变换字体颜色")] protected bool SetColor;
        [SerializeField] protected Color NormalColor;
        [SerializeField] protected Color DownColor;
        [SerializeField] protected Color DisableColor;

        [SerializeField] [Header("启用长按，按下后每一段时间自动触发一次点击")] protected bool EnableLongPress = true;
        /// <summary>
        /// The repeat waits with WaitForSeconds, so it follows Time.timeScale, unlike the DeltaTime
        /// check, which uses real time.
        /// </summary>
        [SerializeField] [Header("间隔时间")] protected float BtnDeltaTime = 0.2f;
        /// <summary>
        /// Compared against Time.realtimeSinceStartup, so pausing or scaling game time does not
        /// change it.
        /// </summary>
        [SerializeField] [Header("该按钮点击后，在此间隔时间之外才有效")] protected float DeltaTime = 0.1f;

        [SerializeField] [Header("红点")] protected GameObject RedPointObj;

        [SerializeField] protected Text RedPointNum;

        /// <summary>
        /// True from an accepted press until release or exit; UpdateShow reads it to choose the
        /// pressed or normal look.
        /// </summary>
        private bool _currentClick;

        /// <summary>
        /// Handle of the running repeat loop. The loop is started through Utility rather than on
        /// this component, so it has to be stopped explicitly.
        /// </summary>
        private Coroutine _cor;
        private float _lastclicktime;

        public bool interactable
        {
            get { return Interactable; }
            set
            {
                Interactable = value;
                // Setting the property redraws the button at once, so the disabled look appears
                // without waiting for a press.
                UpdateShow();
            }
        }

        public string text
        {
            get { return ButtonTxt.text; }
            set { ButtonTxt.text = value; }
        }

        private void Start()
        {
            UpdateShow();
        }

        private void OnEnable()
        {
            // With DeltaTime 0.1, presses in the first 0.1 s after enabling fail the check in
            // OnPointerDown and are ignored.
            if (StartBlock)
            {
                _lastclicktime = Time.realtimeSinceStartup;
            }
        }

        private void OnDisable()
        {
            // Disabling this object would not end a coroutine started through Utility, so the
            // repeat is stopped here.
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            // A press on a disabled button only plays the error sound. It does not record a time,
            // change the visuals or start a repeat.
            if (!Interactable)
            {
                if (!MuteSound)
                {
                    AudioUtil.PlayEffect(ErrorSound);
                }
                return;
            }

            var timenow = Time.realtimeSinceStartup;
            // Example: last accepted press at 10.00 and a new one at 10.05 with DeltaTime 0.1
            // gives 0.05 < 0.1, so the press is dropped silently. The stored time is not moved, so
            // the window is not extended.
            if (timenow - _lastclicktime < DeltaTime)
            {
                return;
            }
            _lastclicktime = timenow;
            _currentClick = true;
            UpdateShow();
            // The first click fires immediately on press; repeats only start after one
            // BtnDeltaTime has passed.
            SetClick();

            if (EnableLongPress)
            {
                // Any earlier loop is stopped first, so two repeat loops never run at the same
                // time.
                if (_cor != null)
                {
                    Utility.UtilityStopCoroutine(_cor);
                }
                _cor = Utility.UtilityStartCoroutine(TimeEvent());
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
            _currentClick = false;
            UpdateShow();
        }

        /// <summary>
        /// Runs until stopped by OnPointerUp, OnPointerExit or OnDisable. Repeats do not pass the
        /// DeltaTime or Interactable checks.
        /// </summary>
        private IEnumerator TimeEvent()
        {
            while (true)
            {
                // Example: with BtnDeltaTime 0.2, holding for 0.5 s gives clicks at 0, 0.2 and
                // 0.4, three in all.
                yield return new WaitForSeconds(BtnDeltaTime);
                SetClick();
            }
        }

        private void SetClick()
        {
            if (!MuteSound)
            {
                AudioUtil.PlayEffect(NormalSound);
            }
            Utility.SafePostEvent(onValueChanged);
        }

        /// <summary>
        /// With SetAni, a trigger is set on every call, so Ani must be assigned whenever SetAni is
        /// on. Otherwise the up, down and disabled objects are switched, and each one may be left
        /// unassigned.
        /// </summary>
        private void UpdateShow()
        {
            if (Interactable)
            {
                if (SetAni)
                {
                    if (_currentClick)
                    {
                        if (ButtonTxt != null && SetColor)
                        {
                            ButtonTxt.color = DownColor;
                        }
                        Ani.SetTrigger("Pressed");
                    }
                    else
                    {
                        if (ButtonTxt != null && SetColor)
                        {
                            ButtonTxt.color = NormalColor;
                        }
                        Ani.SetTrigger("Normal");
                    }
                }
                else
                {
                    if (_currentClick)
                    {
                        if (ButtonTxt != null && SetColor)
                        {
                            ButtonTxt.color = DownColor;
                        }
                        if (BtnUpObj != null)
                        {
                            BtnUpObj.SetActive(false);
                        }
                        if (BtnDownObj != null)
                        {
                            BtnDownObj.SetActive(true);
                        }
                    }
                    else
                    {
                        if (ButtonTxt != null && SetColor)
                        {
                            ButtonTxt.color = NormalColor;
                        }
                        if (BtnUpObj != null)
                        {
                            BtnUpObj.SetActive(true);
                        }
                        if (BtnDownObj != null)
                        {
                            BtnDownObj.SetActive(false);
                        }
                    }
                    // While interactable, the disabled object is hidden in both the pressed and
                    // normal cases.
                    if (BtnDisableObj != null)
                    {
                        BtnDisableObj.SetActive(false);
                    }
                }
            }
            else
            {
                if (SetAni)
                {
                    if (ButtonTxt != null && SetColor)
                    {
                        ButtonTxt.color = DisableColor;
                    }
                    Ani.SetTrigger("Disabled");
                }
                else
                {
                    if (ButtonTxt != null && SetColor)
                    {
                        ButtonTxt.color = DisableColor;
                    }
                    if (BtnUpObj != null)
                    {
                        BtnUpObj.SetActive(false);
                    }
                    if (BtnDownObj != null)
                    {
                        BtnDownObj.SetActive(false);
                    }
                    if (BtnDisableObj != null)
                    {
                        BtnDisableObj.SetActive(true);
                    }
                }
            }
        }

        /// <summary>
        /// Reports the badge's own active flag, which can be true even when a parent is inactive.
        /// </summary>
        public bool HasRedpoint()
        {
            if (RedPointObj != null)
            {
                return RedPointObj.activeSelf;
            }
            return false;
        }

        public void SetRedPoint(bool value)
        {
            if (RedPointObj != null)
            {
                RedPointObj.SetActive(value);
            }
        }

        public void SetRedPoint(int value)
        {
            // A value of zero or below leaves the badge exactly as it was; it does not hide it.
            // Example: 5 shows "5" and 150 shows "99+".
            if (value > 0 && RedPointObj != null)
            {
                if (RedPointObj != null)
                {
                    RedPointObj.SetActive(true);
                }
                if (value >= 1 && RedPointNum != null)
                {
                    RedPointNum.text = value > 99 ? "99+" : value.ToString();
                }
                else if (RedPointNum != null)
                {
                    RedPointNum.text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Leaving the button is treated as a release, so dragging off it ends a long press.
        /// </summary>
        public void OnPointerExit(PointerEventData eventData)
        {
            OnPointerUp(eventData);
        }
    }
}
