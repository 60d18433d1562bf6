/*
 * Binds a toggle and a numeric dropdown to ToggleDropdownModelView both ways: Refresh copies the
 * toggle state, option list and index into the controls, and the listeners write user changes back
 * to Toggle and Index.
 */
using System;
using System.Globalization;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.UserActions;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.UserActions
{
    public class ToggleDropdownView : ViewBase<ToggleDropdownModelView>
    {
        [SerializeField] protected Toggle Toggle;
        [SerializeField] protected Dropdown Dropdown;

        protected void OnEnable()
        {
            Toggle.onValueChanged.AddListener(OnToggleValueChanged);
            Dropdown.onValueChanged.AddListener(OnDropdownChanged);
        }

        protected void OnDisable()
        {
            Toggle.onValueChanged.RemoveListener(OnToggleValueChanged);
            Dropdown.onValueChanged.RemoveListener(OnDropdownChanged);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Until an option list is set the controls keep their current state.
            if (ModelView.OptionList == null)
            {
                return;
            }

            // The toggle both checks the box and decides whether the dropdown can be used.
            Dropdown.interactable = Toggle.isOn = ModelView.Toggle;
            Dropdown.options = ModelView.OptionList.Select(toggleOption => new Dropdown.OptionData { text = toggleOption.ToString(CultureInfo.InvariantCulture) }).ToList();
            // Set after the options so the index refers to the new list.
            Dropdown.value = ModelView.Index;
        }

        private void OnToggleValueChanged(bool v)
        {
            ModelView.Toggle = v;
        }

        private void OnDropdownChanged(int v)
        {
            ModelView.Index = v;
        }
    }
}
