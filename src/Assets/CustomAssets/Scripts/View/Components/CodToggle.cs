/*
 * A button-driven toggle with optional grouping. With a group, a click turns this toggle on and
 * switches every other toggle in its CodToggleGroup off; without a group, a click flips the state.
 * Either way it then raises onValueChanged with the new state, and then onChange. Setting IsOn
 * shows AbleImg or NormalImg, hides TipImg and, when SetColor or SetIconColor is on, recolors the
 * label and icon. The toggle registers with its group in OnEnable and unregisters in OnDisable, so
 * only enabled toggles take part in exclusivity.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class CodToggle : MonoBehaviour
    {
        public Action<bool> onValueChanged;

        [SerializeField] protected Button Btn;
        [SerializeField] protected Image NormalImg;
        [SerializeField] protected Image AbleImg;
        [SerializeField] protected Text Label;
        [SerializeField] protected Image TipImg;
        /// <summary>
        /// Assigned in the Inspector or through SetToggleGroup; membership follows the enabled
        /// state.
        /// </summary>
        [SerializeField] protected CodToggleGroup Group;
        /// <summary>
        /// The serialized start state, applied through IsOn in Awake so the images and colors match
        /// it from the start.
        /// </summary>
        [SerializeField] private bool _isOn;
        [Header("点击后是否变换字体颜色")]
        [SerializeField] protected bool SetColor;
        [SerializeField] protected Color NormalColor;
        [SerializeField] protected Color AbleColor;
        [Header("点击后是否变换ICON颜色")]
        [SerializeField] protected bool SetIconColor;
        [SerializeField] protected Color NormalIconColor;
        [SerializeField] protected Color AbleIconColor;
        [SerializeField] protected Image Icon;
        [Header("红点")]
        [SerializeField] protected GameObject RedPointObj;
        [SerializeField] protected Text RedLabel;
        public UnityEvent onChange = new UnityEvent();

        public void SetToggleGroup(CodToggleGroup group)
        {
            Group = group;
            // Registers directly, apart from OnEnable; the group logs and ignores a second
            // registration of the same object.
            Group.RegistCodToggle(this);
        }

        public Image GetIcon()
        {
            return Icon;
        }

        /// <summary>
        /// Disabling this component also runs OnDisable, which leaves the group; enabling it again
        /// rejoins.
        /// </summary>
        public void SetEnable(bool isEnable)
        {
            if (Btn != null)
            {
                Btn.enabled = isEnable;
            }

            this.enabled = isEnable;
        }
        
        public void SetInteractable(bool value)
        {
            if (Btn != null)
            {
                Btn.interactable = value;
            }
        }

        public bool IsInteractable()
        {
            if (Btn != null)
            {
                return Btn.IsInteractable();
            }

            return false;
        }

        /// <summary>
        /// Every assignment redraws, even when the value is unchanged.
        /// </summary>
        public bool IsOn
        {
            get { return _isOn; }
            set
            {
                _isOn = value;
                UpdateImgType();
            }
        }
        /// <summary>
        /// Awake has already run, so the click listener and the initial images are in place before
        /// the toggle joins the group.
        /// </summary>
        void OnEnable()
        {
            if (Group != null)
            {
                Group.RegistCodToggle(this);
            }
        }

        void OnDisable()
        {
            if (Group != null)
            {
                Group.UnRegistCodToggle(this);
            }
        }

        void Awake()
        {
            // Falls back to a Button on the same object; without any Button the toggle changes
            // only through code.
            if (Btn == null)
            {
                Btn = GetComponent<Button>();
            }

            if (Btn != null)
            {
                Btn.onClick.AddListener(SwitchBtn);
            }

            IsOn = _isOn;
        }

        /// <summary>
        /// In a group a click never turns a toggle off, so pressing the active one keeps it on and
        /// still raises both events. Example: with A on, clicking B sets B on, then
        /// A.SetAble(false) turns A off without any event from A.
        /// </summary>
        protected virtual void SwitchBtn()
        {
            if (Group != null)
            {
                IsOn = true;
                Group.SetAllToggleExceptThis(this, false);
            }
            else
            {
                IsOn = !_isOn;
            }

            Utility.SafePostEvent(onValueChanged, IsOn);

            onChange.Invoke();
        }

        private void UpdateImgType()
        {
            if (NormalImg != null)
            {
                NormalImg.gameObject.SetActive(!IsOn);
            }

            if (AbleImg != null)
            {
                AbleImg.gameObject.SetActive(IsOn);
            }

            // Every state change hides the tip image; SetTipImage must be called again to show it.
            if (TipImg != null)
            {
                TipImg.gameObject.SetActive(false);
            }

            if (SetColor && Label != null)
            {
                Label.color = IsOn ? AbleColor : NormalColor;
            }

            if (SetIconColor && Icon != null)
            {
                Icon.color = IsOn ? AbleIconColor : NormalIconColor;
            }
        }

        /// <summary>
        /// Changes the state without raising onValueChanged or onChange, which is how the group
        /// switches the other toggles off; an unchanged state is not redrawn.
        /// </summary>
        public void SetAble(bool able)
        {
            if (IsOn == able)
            {
              return; 
            }
            IsOn = able;
        }

        public void SetTextColor(Color color)
        {
            Label.color = color;
        }

        public void SetTextColor(Color normalColor, Color ableColor)
        {
            // Turns on label recoloring and applies the new color pair at once.
            SetColor = true;
            NormalColor = normalColor;
            AbleColor = ableColor;
            UpdateImgType();
        }

        public void SetText(string nolanguagetxt)
        {
            if (Label != null)
            {
                Label.text = nolanguagetxt;
            }
        }

        public string GetText()
        {
            if (Label != null)
            {
                return Label.text;
            }

            return string.Empty;
        }
        
        public void SetTipImage(string tipName)
        {
            TipImg.sprite = CODUtil.GetSpriteByName(tipName);
            // The tip is shown only when CODUtil returned a sprite for the name.
            TipImg.gameObject.SetActive(TipImg.sprite != null);
        }

        public Image GetTipImage()
        {
            return TipImg;
        }

        public void SetRedPoint(bool value)
        {
            if (RedPointObj != null)
            {
                RedPointObj.SetActive(value);
            }
        }

        /// <summary>
        /// Example: 3 sets the label to "3" and shows the red point, and 0 hides it. If RedLabel is
        /// unassigned, nothing happens, including to the red point.
        /// </summary>
        public void SetRedLabel(int value, bool controlRedPoint = true)
        {
            if (RedLabel != null)
            {
                RedLabel.text = value.ToString();
                if (controlRedPoint)
                {
                    SetRedPoint(value > 0);
                }
            }
        }

        public void AddListener(UnityAction call)
        {
            if (Btn != null)
            {
                Btn.onClick.AddListener(call);
            }
        }
        
        /// <summary>
        /// Removes every onClick listener, including the SwitchBtn listener added in Awake, so
        /// clicks stop toggling.
        /// </summary>
        public void RemoveListener()
        {
            if (Btn != null)
            {
                Btn.onClick.RemoveAllListeners();
            }
        }
    }
}
