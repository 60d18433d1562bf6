// Stand-in for the Unity engine: UnityEngine.UI.InputField (text kept within characterLimit; changes raise onValueChanged, ending the edit raises onEndEdit).
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        /// <summary>Checks each added character; returning '\0' leaves it out.</summary>
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        [Serializable]
        public class SubmitEvent : UnityEvent<string> { }

        [Serializable]
        public class OnChangeEvent : UnityEvent<string> { }

        [SerializeField] private Text m_TextComponent;
        [SerializeField] private Graphic m_Placeholder;
        [SerializeField] private int m_CharacterLimit;
        /// <summary>
        /// This stub never invokes onEndEdit because it has no editing session, while Unity raises
        /// it when editing of the field ends.
        /// </summary>
        [SerializeField] private SubmitEvent m_OnEndEdit = new SubmitEvent();
        [SerializeField] private OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        [SerializeField] private string m_Text = string.Empty;

        public int characterLimit
        {
            get => m_CharacterLimit;
            set
            {
                m_CharacterLimit = Math.Max(0, value);
                SetText(m_Text);
            }
        }

        public SubmitEvent onEndEdit
        {
            get => m_OnEndEdit;
            set => m_OnEndEdit = value;
        }

        public OnChangeEvent onValueChanged
        {
            get => m_OnValueChanged;
            set => m_OnValueChanged = value;
        }

        public string text
        {
            get => m_Text;
            set => SetText(value);
        }

        public OnValidateInput onValidateInput { get; set; }

        private void SetText(string value)
        {
            // Unity also drops '\0' characters and, for single-line fields, newlines and tabs, and
            // applies its built-in character validation. This stub keeps every character unless
            // onValidateInput drops it.
            value = value ?? string.Empty;
            if (onValidateInput != null)
            {
                var validated = new System.Text.StringBuilder(value.Length);
                foreach (char c in value)
                {
                    char accepted = onValidateInput(validated.ToString(), validated.Length, c);
                    if (accepted != '\0')
                    {
                        validated.Append(accepted);
                    }
                }
                value = validated.ToString();
            }
            if (m_CharacterLimit > 0 && value.Length > m_CharacterLimit)
            {
                value = value.Substring(0, m_CharacterLimit);
            }
            if (m_Text == value)
            {
                return;
            }
            m_Text = value;
            if (m_TextComponent != null)
            {
                m_TextComponent.text = value;
            }
            if (m_Placeholder != null)
            {
                m_Placeholder.enabled = value.Length == 0;
            }
            m_OnValueChanged.Invoke(value);
        }
    }
}
