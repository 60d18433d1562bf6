/*
 * Wraps a standard UI Button. Start subscribes OnButtonClick to the Button's onClick. Each click
 * that passes the DeltaTime throttle plays the normal sound, posts onValueChanged and then invokes
 * this component's own onClick. The interactable property is mirrored onto the Button, and a
 * red-point badge can be shown with a count.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.Components
{
    public class CodOriginalButton : MonoBehaviour
    {
        public Action onValueChanged;

        [SerializeField] protected bool Interactable = true;
        [SerializeField] protected string NormalSound = "Ui_Default_NormalSound";
        [SerializeField] protected string ErrorSound = "Ui_Default_ErrorSound";

        [SerializeField] protected bool MuteSound;

        [SerializeField] protected Button OriginalButton;

        [SerializeField] [Header("在该按钮刚启动时，间隔时间内无效")] protected bool StartBlock;
        [SerializeField] [Header("该按钮点击后，在此间隔时间之外才有效")] protected float DeltaTime = 0.3f;

        [SerializeField] [Header("红点")] protected GameObject RedPointObj;

        [SerializeField] protected Text RedPointNum;

        [SerializeField] protected Text ButtonTxt;

        private float _lastclicktime;

        /// <summary>
        /// Invoked after onValueChanged, and only for clicks that pass the DeltaTime throttle.
        /// </summary>
        public UnityEvent onClick = new UnityEvent();

        public bool interactable
        {
            get { return Interactable; }
            set
            {
                Interactable = value;
                // GetBtn looks up a Button on this object when none was assigned, so the setter
                // works before Start too.
                GetBtn().interactable = Interactable;
            }
        }

        public string text
        {
            get { return ButtonTxt.text; }
            set { ButtonTxt.text = value; }
        }

        private void OnEnable()
        {
            if (StartBlock)
            {
                _lastclicktime = Time.realtimeSinceStartup;
            }
        }

        private void Start()
        {
            // The listener is added once, in Start, for the life of the component.
            GetBtn().onClick.AddListener(OnButtonClick);
        }

        private Button GetBtn()
        {
            if (OriginalButton == null)
            {
                OriginalButton = GetComponent<Button>();
            }
            return OriginalButton;
        }

        private void OnButtonClick()
        {
            var timenow = Time.realtimeSinceStartup;
            // Example: with DeltaTime 0.3, a click at 5.0 is accepted and a click at 5.2 is
            // dropped without sound or events.
            if (timenow - _lastclicktime < DeltaTime)
            {
                return;
            }
            _lastclicktime = timenow;
            if (!MuteSound)
            {
                AudioUtil.PlayEffect(NormalSound);
            }
            Utility.SafePostEvent(onValueChanged);
            onClick.Invoke();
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
            // A value of zero or below leaves the badge unchanged. Values above 99 are shown as
            // "99+".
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
    }
}
