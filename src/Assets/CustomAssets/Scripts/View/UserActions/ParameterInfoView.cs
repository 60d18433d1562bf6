/*
 * Shows one parameter's name and value and lets the user set the value either from a dropdown of
 * enum values or from numeric input-field rows, each bounded by a min–max pair. Refresh copies
 * ModelView state into the texts, the dropdown and a pool of rows, and the handlers copy the
 * chosen control's value back into ModelView.Value. The dropdown's toggle and every row toggle
 * join one ToggleGroup, so turning one on turns the others off.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.UserActions;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.UserActions
{
    public class ParameterInfoView : ViewBase<ParameterInfoModelView>
    {
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text ValueText;

        [SerializeField] protected ToggleDropdownModelView ToggleDropdownModelView;
        
        [SerializeField] protected ToggleInputFieldModelView ToggleInputFieldModelViewPrefab;
        [SerializeField] protected Transform ToggleInputFieldParentTransform;
        
        [SerializeField] protected ToggleGroup ToggleGroup;

        /// <summary>
        /// Rows in the same order as ModelView.ParameterMinMaxList, so row i shows entry i; extra
        /// rows are hidden, never destroyed.
        /// </summary>
        private readonly List<ToggleInputFieldModelView> _toggleInputFieldModelViewList = new List<ToggleInputFieldModelView>();
        /// <summary>
        /// Lets a toggle callback, which only receives a bool, find the row whose value to use.
        /// </summary>
        private readonly Dictionary<Toggle, ToggleInputFieldModelView> _toggleInputFieldModelViewDictionary = new Dictionary<Toggle, ToggleInputFieldModelView>();

        protected void Start()
        {
            var toggle = ToggleDropdownModelView.GetComponentInChildren<Toggle>();
            toggle.onValueChanged.AddListener(OnDropdownToggleChanged);
            toggle.group = ToggleGroup;
        }

        protected void OnEnable()
        {
            // Paired with the removal in OnDisable, so changes are not written to ModelView while
            // this view is disabled.
            ToggleDropdownModelView.ValueChangedEvent += OnToggleDropdownValueChangedEvent;
            ToggleInputFieldModelView.ValueChangedEvent += OnToggleInputFieldValueChangedEvent;
        }

        protected void OnDisable()
        {
            ToggleDropdownModelView.ValueChangedEvent -= OnToggleDropdownValueChangedEvent;
            ToggleInputFieldModelView.ValueChangedEvent -= OnToggleInputFieldValueChangedEvent;
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            NameText.text = ModelView.Name;
            RefreshValueText();
            RefreshToggleDropDown();
            RefreshToggleInputFields();
        }

        private void RefreshToggleDropDown()
        {
            // A null list leaves the dropdown as it was; an empty list hides it.
            if (ModelView.ParameterInfoEnums == null)
            {
                return;
            }

            var active = ModelView.ParameterInfoEnums.Count != 0;
            ToggleDropdownModelView.gameObject.SetActive(active);
            
            if (!active)
            {
                return;
            }

            // Without an EnumIndex the dropdown is shown but keeps the data it last had.
            if (ModelView.EnumIndex.HasValue)
            {
                ToggleDropdownModelView.SetData(ModelView.UseEnums, ModelView.ParameterInfoEnums, ModelView.EnumIndex.Value);
            }
        }

        private void RefreshToggleInputFields()
        {
            if (ModelView.ParameterMinMaxList == null)
            {
                return;
            }

            var count = ModelView.ParameterMinMaxList.Count;
            var active = count != 0;
            ToggleInputFieldParentTransform.gameObject.SetActive(active);
            
            if (!active)
            {
                return;
            }

            // Grows the pool only; each new row's toggle is mapped in the dictionary and joins the
            // shared group.
            while (_toggleInputFieldModelViewList.Count < count)
            {
                var toggleInputFieldModelView = ToggleInputFieldModelViewPrefab.AddChildAsLastSibling(ToggleInputFieldParentTransform);
                _toggleInputFieldModelViewList.Add(toggleInputFieldModelView);
                var toggle = toggleInputFieldModelView.GetComponentInChildren<Toggle>();
                _toggleInputFieldModelViewDictionary[toggle] = toggleInputFieldModelView;
                toggle.onValueChanged.AddListener(OnInputFieldToggleValueChanged);
                toggle.group = ToggleGroup;
            }

            for (var i = 0; i < _toggleInputFieldModelViewList.Count; i++)
            {
                var toggleInputFieldModelView = _toggleInputFieldModelViewList[i];
                var b = i < ModelView.ParameterMinMaxList.Count;
                toggleInputFieldModelView.gameObject.SetActive(b);

                if (!b)
                {
                    continue;
                }

                var kvp = ModelView.ParameterMinMaxList[i];
                // A row is on only when it is the MinMaxIndex row and enum mode is off; that row
                // shows ModelView.Value if set, others their minimum. Example: ranges
                // (0,10),(2,8), MinMaxIndex 1, Value 3.5: row 0 off showing 0, row 1 on showing
                // 3.5.
                toggleInputFieldModelView.SetData(ModelView.MinMaxIndex.HasValue && i == ModelView.MinMaxIndex.Value && !ModelView.UseEnums, ModelView.MinMaxIndex.HasValue && i == ModelView.MinMaxIndex.Value && !ModelView.UseEnums && ModelView.Value.HasValue ? ModelView.Value.Value : kvp.Key, kvp.Key, kvp.Value);
            }
        }

        private void OnToggleDropdownValueChangedEvent(ToggleDropdownModelView toggleDropdownModelView)
        {
            // The event carries its sender, so changes from any other dropdown are ignored.
            if (toggleDropdownModelView != ToggleDropdownModelView)
            {
                return;
            }

            ModelView.Value = toggleDropdownModelView.Value;
        }

        private void OnToggleInputFieldValueChangedEvent(ToggleInputFieldModelView toggleInputFieldModelView)
        {
            // Only rows created by this view may set its value.
            if (!_toggleInputFieldModelViewList.Contains(toggleInputFieldModelView))
            {
                return;
            }
            
            ModelView.Value = toggleInputFieldModelView.Value;
        }

        private void RefreshValueText()
        {
            var hasValue = ModelView.Value.HasValue;
            
            if (hasValue)
            {
                // Invariant culture keeps '.' as the decimal separator on every locale; a null
                // Value leaves the previous text.
                ValueText.text = ModelView.Value.Value.ToString(CultureInfo.InvariantCulture);
            }
        }

        private void OnDropdownToggleChanged(bool value)
        {
            if (ModelView.ParameterInfoEnums == null)
            {
                return;
            }

            // Turning off is ignored; only the toggle that turns on supplies the value.
            if (!value)
            {
                return;
            }

            ModelView.Value = ToggleDropdownModelView.Value;
        }
        
        private void OnInputFieldToggleValueChanged(bool value)
        {
            if (!value)
            {
                return;
            }

            // This handler is attached only to row toggles, all of which are dictionary keys, and
            // runs only after one turned on, so First finds that row.
            ModelView.Value = _toggleInputFieldModelViewDictionary.First(pair => pair.Key.isOn).Value.Value;
        }
    }
}
