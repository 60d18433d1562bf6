/*
 * Binds a toggle, a range label and a numeric input field to ToggleInputFieldModelView both ways;
 * Refresh writes model state to the controls, and the listeners write back the toggle state and
 * each parsed number.
 */
using System.Globalization;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.UserActions;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.UserActions
{
    public class ToggleInputFieldView : ViewBase<ToggleInputFieldModelView>
    {
        [SerializeField] protected Toggle Toggle;
        [SerializeField] protected Text Text;
        [SerializeField] protected InputField InputField;

        protected void OnEnable()
        {
            Toggle.onValueChanged.AddListener(OnToggleValueChanged);
            InputField.onValueChanged.AddListener(OnInputValueChanged);
        }

        protected void OnDisable()
        {
            Toggle.onValueChanged.RemoveListener(OnToggleValueChanged);
            InputField.onValueChanged.RemoveListener(OnInputValueChanged);
        }
        
        protected override void Refresh(object dataChangedInfos = null)
        {
            InputField.interactable = Toggle.isOn = ModelView.Toggle;
            // Shows the range as min---max, for example 0---10.
            Text.text = $"{ModelView.MinValue}---{ModelView.MaxValue}";
            InputField.text = ModelView.Value.ToString(CultureInfo.InvariantCulture);
        }

        private void OnToggleValueChanged(bool v)
        {
            ModelView.Toggle = v;
        }

        private void OnInputValueChanged(string text)
        {
            double value;
            // Text that is not an invariant-culture number, such as an empty field, a lone "-" or
            // "1,5", is ignored, so the model keeps its last valid value.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return;
            }

            ModelView.Value = value;
        }
    }
}
